/*
 * Request for print permission for one job: user, document name, colour, copies, page count and
 * page size. Unlike PrintRequestModel, duplex and orientation are strings here. IsOutA4,
 * PageHeight and PageWidth are ints.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 打印权限请求
    /// </summary>
    public class PrintInfoModel
    {
        public int userId { get; set; }

        public string docName { get; set; }

        public int color { get; set; }

        public int copies { get; set; }

        public int pageCount { get; set; }

        public string pageSize { get; set; }

        public string duplex { get; set; }

        public string orientation { get; set; }

        public int IsOutA4 { get; set; }

        public int PageHeight { get; set; }

        public int PageWidth { get; set; }
    }
}
