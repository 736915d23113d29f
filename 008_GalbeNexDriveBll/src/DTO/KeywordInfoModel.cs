/*
 * A department keyword record: Department_Id and DepartmentName, up to three keyword strings,
 * Priority, Count and OperationUserId. All are plain properties with no checks, so unset ints are
 * 0 and unset strings are null.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 关键词
    /// </summary>
    public class KeywordInfoModel
    {
        public int Id { get; set; }

        public int Department_Id { get; set; }

        public string DepartmentName { get; set; }

        public string KeyInfo_1 { get; set; }

        public string KeyInfo_2 { get; set; }

        public string KeyInfo_3 { get; set; }

        public int Priority { get; set; }

        public int Count { get; set; }

        public int OperationUserId { get; set; }
    }
}
