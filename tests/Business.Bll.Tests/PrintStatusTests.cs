/*
 * Follows one print job from submission to lock. A raw document is added for a new user and found
 * again by its DocNo, ProcessComplete is then called as the print service would, and the test
 * checks the stored status and that LockPrint moves the job on to Locked.
 */
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Enums;
using Xunit;
using Tests.Shared;

namespace Business.Bll.Tests
{
    /// <summary>
    /// A job the print service reports processed (095 DocumentBll.ProcessComplete) waits in the
    /// state that the print service prints (026: Queued), that 085 lists as a user's jobs to print
    /// (DocumentStatus 7) and that LockPrint takes.
    /// </summary>
    [Collection("BusinessDb")]
    public class PrintStatusTests
    {
        /// <summary>
        /// The database fixture shared by the BusinessDb collection, handed in by xUnit. Its
        /// AddDepartment and AddUser helpers create rows that later calls can refer to.
        /// </summary>
        private readonly BusinessDbFixture db;

        public PrintStatusTests(BusinessDbFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void ProcessedJobWaitsAsThePrintServiceAndOpenApiExpectAndCanBeLocked()
        {
            int userId = db.AddUser("print-status", db.AddDepartment("Print-Status"));
            Assert.True(DocumentBll.Instance.Add(new DocumentSubmitModel { UserId = userId, DocNo = "H21PRINT1", Name = "report.docx", DocumentType = (int)DocumentType.Raw, ColorType = 1, SimpleDuplexType = 1, PrintDirection = 1, PageSize = "A4", PageCount = 1, Copies = 1, PrintFilePath = "H21PRINT1.prn" }));
            // Add only reports success, so the new row's id is looked up by its DocNo.
            int id = DocumentDal.Instance.GetId("H21PRINT1");

            // The model carries a dated print path and the ProcessingComplete status, as a
            // processed job is reported.
            Assert.True(DocumentBll.Instance.ProcessComplete(new DocumentModel { Id = id, DocNo = "H21PRINT1", DocumentStatus = (int)DocumentStatus.ProcessingComplete, DocumentType = (int)DocumentType.Raw, PrintFilePath = "2024/05/01/H21PRINT1.prn", PageCount = 1, Copies = 1, PageSize = "A4" }));

            int status = DocumentDal.Instance.Get(id).DocumentStatus;
            Assert.Equal((int)DocumentStatus.Printing, status);
            // Comparing with the literal 7 as well pins the stored number itself, so a change to
            // the enum's value also fails here.
            Assert.Equal(7, status);
            // LockPrint must accept a job waiting in the Printing state.
            Assert.True(DocumentBll.Instance.LockPrint(id));
            Assert.Equal((int)DocumentStatus.Locked, DocumentDal.Instance.Get(id).DocumentStatus);
        }
    }
}
