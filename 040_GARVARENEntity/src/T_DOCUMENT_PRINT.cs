/*
 * Plain data holder for one output record of a document, carrying the same DOCUMENT_NO field as
 * T_DOCUMENT, with counts and a project id.
 */
namespace GARVAREN.Entity
{
    /// <summary>
    /// 文档输出记录
    /// </summary>
    public class T_DOCUMENT_PRINT
    {
        public string DOCUMENT_NO { get; set; }

        public int COLOR { get; set; }

        public int PAGE_COUNT { get; set; }

        public decimal COPIES { get; set; }

        public int OutDocumentCount { get; set; }

        public int ProjectId { get; set; }
    }
}
