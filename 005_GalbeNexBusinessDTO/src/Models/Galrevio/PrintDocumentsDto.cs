/*
 * A document that a device submits for printing: owner, number and name, status and job type as
 * int codes, colour and duplex types, page size and count, copies, and an optional target printer.
 */
namespace GalbeNex.Business.DTO.Models.Galrevio
{
    /// <summary>
    /// 设备提交的打印文档
    /// </summary>
    public class PrintDocumentsDto
    {
        public int UserId { get; set; }

        public string DocNo { get; set; }

        public string DocName { get; set; }

        public int DocumentStatus { get; set; }

        public int JobType { get; set; }

        public int ColorType { get; set; }

        public int SimpleDuplexType { get; set; }

        public string PageSize { get; set; }

        public int PageCount { get; set; }

        public int Copies { get; set; }

        public int? PrinterInfoId { get; set; }
    }
}
