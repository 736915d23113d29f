/*
 * Flat record of one print document as the business service exchanges it: the user and department,
 * approval state, target printer and print service, file paths, page layout and output totals. It
 * has no behaviour, and its status, type and flag fields are plain ints whose values are defined
 * outside this class. The nullable ids, times and totals can be left unset, while the int fields
 * default to 0.
 */
using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DocumentModel
    {
        /// <summary>
        /// Like the other status and flag fields, this is a non-nullable int, so an unset value
        /// reads as 0 rather than null.
        /// </summary>
        public int ApprovalStatus { get; set; }

        public string ApprovalText { get; set; }

        public string ApprovalUserAccount { get; set; }

        /// <summary>
        /// Nullable, unlike UserId, so a document can have no approving user; nothing in this class
        /// keeps ApprovalUserAccount and ApprovalUserName in step with it.
        /// </summary>
        public int? ApprovalUserId { get; set; }

        public string ApprovalUserName { get; set; }

        public string ClientPrinterDrive { get; set; }

        public string ClientPrinterName { get; set; }

        public int ColorType { get; set; }

        public int Copies { get; set; }

        public DateTime CreateTime { get; set; }

        public int? DepartmentId { get; set; }

        public string DepartmentName { get; set; }

        public string DocFilePath { get; set; }

        public string DocNo { get; set; }

        public int DocumentStatus { get; set; }

        public int DocumentType { get; set; }

        public int? FileBackupServiceId { get; set; }

        public int Id { get; set; }

        public int IsAmount { get; set; }

        public int IsApproval { get; set; }

        public int IsCharge { get; set; }

        public int IsMoney { get; set; }

        public int IsOfficeCopy { get; set; }

        public int IsSecret { get; set; }

        public int IsWatermark { get; set; }

        public int JobType { get; set; }

        public string Name { get; set; }

        public DateTime? OutputTime { get; set; }

        public int? OutputTotalCount { get; set; }

        public int PageCount { get; set; }

        /// <summary>
        /// PageHeight and PageWidth are kept apart from the PageSize string, and nothing here
        /// checks that they agree.
        /// </summary>
        public int PageHeight { get; set; }

        public string PageSize { get; set; }

        public int PageWidth { get; set; }

        public int PaperSource { get; set; }

        public int PreviewType { get; set; }

        public int PrintDirection { get; set; }

        public string PrintFilePath { get; set; }

        /// <summary>
        /// A long, so file sizes beyond the int range still fit.
        /// </summary>
        public long PrintFileSize { get; set; }

        public int? PrintServiceId { get; set; }

        public int PrinterBrand { get; set; }

        public int? PrinterInfoId { get; set; }

        public string PrinterIp { get; set; }

        public string PrinterName { get; set; }

        public int? ProjectInfoId { get; set; }

        public string ProjectName { get; set; }

        public int SimpleDuplexType { get; set; }

        /// <summary>
        /// A nullable long, so a missing cost stays distinct from a cost of 0.
        /// </summary>
        public long? TotalCost { get; set; }

        public string TxtFilePath { get; set; }

        public string UserAccount { get; set; }

        public int UserBlackAmount { get; set; }

        public int UserColorAmount { get; set; }

        public int UserId { get; set; }

        public string UserName { get; set; }

        public int WatermarkStatus { get; set; }
    }
}
