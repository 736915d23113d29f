/*
 * One keyword entry for a department: three keyword strings with a priority and a count, plus the
 * operating user's ID. Department_Id is a plain int, so an unset value reads 0.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// View model mapped to and from KeywordInfoDto
    /// </summary>
    public class KeywordInfo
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
