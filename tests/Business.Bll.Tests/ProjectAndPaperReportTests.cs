/*
 * Checks two reads the portal depends on against the shared SQLite database. A project whose
 * content type is users lists the user assigned to it. The paper-count report reads the department
 * day table or the printer day table, depending on the ReportType code it is given. The rows are
 * seeded straight through a GalbeNexContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using Xunit;
using Tests.Shared;

namespace Business.Bll.Tests
{
    /// <summary>The codes the portal sends (017 enums) as 095 reads them, on a real SQLite file.</summary>
    [Collection("BusinessDb")]
    public class ProjectAndPaperReportTests
    {
        /// <summary>
        /// The shared BusinessDb fixture, handed in by xUnit.
        /// </summary>
        private readonly BusinessDbFixture db;

        public ProjectAndPaperReportTests(BusinessDbFixture db)
        {
            this.db = db;
        }

        [Fact]
        public void ProjectOfUsersListsItsUsers()
        {
            int user = db.AddUser("proj-u1", db.AddDepartment("Proj-Dep"));
            // ProjectContentType is stored as its numeric code, so GetValue gives what the portal
            // would send.
            Assert.True(ProjectInfoBll.Instance.Add(new ProjectInfoModel { Name = "Proj-Users", ProjectStatus = 1, ProjectContentType = ProjectContentType.User.GetValue(), BeginTime = DateTime.Today, EndTime = DateTime.Today.AddDays(1), CreateUserId = 1, OperationUserId = 1 }));
            // Add only reports success, so the project is found by its unique name in the shared
            // database.
            int project = ProjectInfoBll.Instance.GetList().Single(p => p.Name == "Proj-Users").Id;
            Assert.True(ProjectUsedBll.Instance.Update(new ProjectUsedModel { ProjectInfosId = project, ContentId = new List<int> { user }, OperationUserId = 1 }));

            var used = ProjectUsedBll.Instance.Get(project);
            // The name is listed as the user's name followed by the same text in brackets, because
            // the fixture's user was made from one string.
            Assert.Equal("proj-u1(proj-u1)", used.list.Single().Name);
        }

        [Fact]
        public void PaperSizeReportReadsTheEntityThePortalAsksFor()
        {
            int dep = db.AddDepartment("Paper-Dep");
            using (GalbeNexContext context = db.Open())
            {
                // A day inside the searched April range.
                var day = new DateTime(2024, 4, 2);
                context.DepartmentDayReport.Add(new DepartmentDayReport { ReportDate = day, Department_Id = dep, JobType = (int)JobType.Print, PageSize = "A5", SimpleDuplexType = 1, ColorType = 1, PageCount = 5 });
                // The printer row reuses the department id as its printer id, so the same search
                // Id matches it. The different page sizes show which table each report type read.
                context.PrinterDayReport.Add(new PrinterDayReport { ReportDate = day, PrinterInfo_Id = dep, JobType = (int)JobType.Print, PageSize = "A3", SimpleDuplexType = 1, ColorType = 1, PageCount = 3 });
                context.SaveChanges();
            }
            // As 031 ReportDataBll.GetPaperCountReportData sends it for the department and the printer page.
            Func<ReportType, string> size = type => ReportDataBll.Instance.GetPaperCountReportData(new PaperReportSearchParam { ReportType = (int)type, Id = dep, BeginDate = "2024-04-01", EndDate = "2024-04-30" }).Single().PaperSize;
            Assert.Equal("A5", size(ReportType.Department));
            // Single holds for each type, so each report read only its own table.
            Assert.Equal("A3", size(ReportType.Printer));
        }
    }
}
