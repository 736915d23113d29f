/*
 * Stores and reads report-setting rows and builds a filtered, sorted, paged list of printed
 * documents. Each method opens its own context through CreateDbContext and disposes it before
 * returning, so calls share no data beyond the static Instance. The page list composes one
 * IQueryable in stages: join, filters, total count, ordering, then paging. It then materializes
 * the rows and adjusts them in memory. Those adjustments change only the returned objects; nothing
 * is saved back.
 */
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    public partial class UserReportDal : BaseDal
    {
		/// <summary>
		/// Single shared instance that callers use instead of constructing the DAL themselves.
		/// </summary>
		public static readonly UserReportDal Instance = new UserReportDal();

		/// <summary>
		/// Returns true only when SaveChanges reports affected rows. Returns false when no row has
		/// model.Id, and then the transaction is disposed without Commit. User_Id is not copied, so
		/// an update never moves a setting to another user.
		/// </summary>
		public bool UpdateUserReportSetData(UserReportSetDalModel model)
		{
			using (var db = CreateDbContext())
			{
				db.Configuration.AutoDetectChangesEnabled = true;

				using (db.BeginTransaction())
				{
					var item = db.UserReportSet.Where(u => u.Id == model.Id).FirstOrDefault();
					if (item != null)
					{
						item.IsOpen = model.IsOpen;
						// A null LastSendDate from the model is stored as an empty string, which
						// keeps the column non-null.
						item.LastSendDate = String.IsNullOrEmpty(model.LastSendDate) ? string.Empty : model.LastSendDate;
						item.BeginMonth = model.BeginMonth;
						item.Name = model.Name;
						item.PeriodType = model.PeriodType;
						item.ReportRecvAddress = model.ReportRecvAddress;
						item.ReportSetData = model.ReportSetData;
						item.ReportType = model.ReportType;
						item.SendDay = model.SendDay;

						// Marking the entry Modified makes the save write every mapped column, not
						// just the properties whose values differ.
						db.Entry(item).State = System.Data.Entity.EntityState.Modified;

						// Commit runs only after SaveChanges returns, so an exception from the
						// save leaves the transaction uncommitted when it is disposed.
						int result = db.SaveChanges();
						db.Commit();

						return result > 0;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Always returns true once SaveChanges completes; database errors surface as exceptions
		/// rather than a false result.
		/// </summary>
		public bool AddUserReportSetData(UserReportSetDalModel model)
		{
			using (var db = CreateDbContext())
			{
				UserReportSet item = new UserReportSet();
				item.IsOpen = model.IsOpen;
				item.User_Id = model.User_Id;
				item.LastSendDate = model.LastSendDate;
				item.BeginMonth = model.BeginMonth;
				item.Name = model.Name;
				item.PeriodType = model.PeriodType;
				item.ReportRecvAddress = model.ReportRecvAddress;
				item.ReportSetData = model.ReportSetData;
				item.ReportType = model.ReportType;
				item.SendDay = model.SendDay;
                // This overwrites the value copied above, so every new row starts with an empty
                // LastSendDate whatever the model carries.
                item.LastSendDate = string.Empty;

				db.UserReportSet.Add(item);
				db.SaveChanges();

				return true;
			}
		}

		public bool DeleteUserReportSet(UserReportSetDalModel model)
		{
			using (var db = CreateDbContext())
			{
				// SingleOrDefault throws if more than one row shares the Id; a missing row returns
				// false with nothing removed.
				var item = db.UserReportSet.SingleOrDefault(u => u.Id == model.Id);
				if (item != null)
				{
					db.UserReportSet.Remove(item);
					db.SaveChanges();
					return true;
				}
				return false;
			}
		}

        /// <summary>
        /// Builds one page of document rows plus TotalCount, the number of rows matching the
        /// filters before paging. PageIndex and PageSize are echoed back so the caller can render
        /// pager state.
        /// </summary>
        public PageDataDalModel<DocumentDalModel> GetPageListUser(UserCountReportSearchParamDalModel paramModel)
        {
            // Together with the strict less-than filter below, this makes EndDate inclusive. An
            // EndDate at midnight of day D becomes midnight of D+1, so output at any time on D
            // matches. The caller's object is modified, so passing the same model again shifts the
            // end by another day.
            paramModel.EndDate = paramModel.EndDate.AddDays(1);

            PageDataDalModel<DocumentDalModel> result = new PageDataDalModel<DocumentDalModel>();

            result.PageIndex = paramModel.PageIndex;
            result.PageSize = paramModel.PageSize;

            using (var db = CreateDbContext())
            {
                // Inner join on a shared Id: a Document with no DocumentInfo row of the same Id is
                // left out of the list entirely.
                var query = db.Document.Join(db.DocumentInfo, q => q.Id, info => info.Id, (q,info) => new DocumentDalModel() {
                    Id = q.Id,
                    DocNo = q.DocNo,
                    UserId = q.User_Id,
                    Name = q.Name,
                    DocumentType = q.DocumentType,
                    JobType = q.JobType,
                    PreviewType = q.PreviewType,
                    ColorType = q.ColorType,
                    SimpleDuplexType = q.SimpleDuplexType,
                    PrintDirection = q.PrintDirection,
                    Copies = q.Copies,
                    PaperSource = q.PaperSource,
                    PageSize = q.PageSize,
                    PageCount = q.PageCount,
                    PageHeight = q.PageHeight,
                    PageWidth = q.PageWidth,
                    DocFilePath = q.DocFilePath,
                    PrintFilePath = q.PrintFilePath,
                    TxtFilePath = q.TxtFilePath,
                    DocumentStatus = q.DocumentStatus,
                    ClientPrinterDrive = q.ClientPrinterDrive,
                    ClientPrinterName = q.ClientPrinterName,
                    PrintFileSize = q.PrintFileSize,
                    CreateTime = q.CreateTime,

                    DepartmentId = info.Department_Id, 
                    DepartmentName = info.DepartmentName, 
                    FileBackupServiceId = info.FileBackupService_Id, 
                    IsApproval = info.IsApproval, 
                    IsCharge = info.IsCharge, 
                    PrintServiceId = info.PrintService_Id, 
                    IsMoney = info.IsMoney, 
                    IsWatermark = info.IsWatermark, 
                    WatermarkStatus = info.WatermarkStatus, 
                    UserAccount = info.UserAccount, 
                    UserName = info.UserName, 
                    OutputTime = info.OutputTime, 
                    OutputTotalCount = info.OutputTotalCount, 
                    PrinterInfoId = info.PrinterInfo_Id, 
                    PrinterName = info.PrinterName, 
                    ProjectInfoId = info.ProjectInfo_Id, 
                    ProjectName = info.ProjectName, 
                    TotalCost = info.TotalCost, 
                    IsOfficeCopy = info.IsOfficeCopy, 
                    IsAmount = info.IsAmount, 
                    UserBlackAmount = info.UserBlackAmount, 
                    UserColorAmount = info.UserColorAmount, 
                    ApprovalUserId = info.ApprovalUserId, 
                    ApprovalUserAccount = info.ApprovalUserAccount, 
                    ApprovalUserName = info.ApprovalUserName, 
                    IsSecret = info.IsSecret, 
                    ApprovalStatus = info.ApprovalStatus, 
                    ApprovalText = info.ApprovalText, 
                    Timeout = info.Timeout
                });
                
                // Substring match on the account; a null or empty filter adds no condition.
                if (!string.IsNullOrEmpty(paramModel.Account))
                {
                    query = query.Where(q => q.UserAccount.Contains(paramModel.Account));
                }
                if (!string.IsNullOrEmpty(paramModel.Name))
                {
                    query = query.Where(q => q.UserName.Contains(paramModel.Name));
                }
                // A null DepartmentId means no department filter. A value of 0 selects documents
                // with no department. Any other value keeps documents whose department has a
                // DepartmentLevel row with that ParentId.
                if (paramModel.DepartmentId != null)
                {
                    if (paramModel.DepartmentId == 0)
                    {
                        query = query.Where(r => r.DepartmentId == null);
                    }
                    else
                    {
                        query = query.Join(db.DepartmentLevel, r => r.DepartmentId, d => d.DepartmentId, (r, d) => new { r, d })
                              .Where(h => h.d.ParentId == paramModel.DepartmentId)
                              .Select(h => h.r);
                    }
                }
                query = query.Where(q => q.OutputTime >= paramModel.BeginDate);
                query = query.Where(q => q.OutputTime < paramModel.EndDate);
                // Counted before ordering and paging so the total reflects every filtered row, not
                // just the current page.
                result.TotalCount = query.Count();

                // Sort keys are matched by exact, case-sensitive name. A null or unknown OrderBy
                // falls to the default, which sorts by Id descending and ignores IsDesc.
                switch (paramModel.OrderBy)
                {
                    case "DocNo":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.DocNo) : query.OrderBy(q => q.DocNo);
                        break;
                    case "Name":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.Name) : query.OrderBy(q => q.Name);
                        break;
                    case "UserAccount":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.UserAccount) : query.OrderBy(q => q.UserAccount);
                        break;
                    case "UserName":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.UserName) : query.OrderBy(q => q.UserName);
                        break;
                    case "PageSize":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.PageSize) : query.OrderBy(q => q.PageSize);
                        break;
                    case "PrinterName":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.PrinterName) : query.OrderBy(q => q.PrinterName);
                        break;
                    case "ProjectName":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.ProjectName) : query.OrderBy(q => q.ProjectName);
                        break;
                    case "DepartmentName":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.DepartmentName) : query.OrderBy(q => q.DepartmentName);
                        break;
                    case "CreateTime":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.CreateTime) : query.OrderBy(q => q.CreateTime);
                        break;
                    default:
                        query = query.OrderByDescending(q => q.Id);
                        break;
                }

                // Example: PageIndex 3 with PageSize 20 skips 40 rows and takes rows 41 to 60.
                // PageIndex 1 or below skips nothing, so 0 behaves like the first page.
                if (paramModel.PageIndex > 1)
                {
                    query = query.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                query = query.Take(paramModel.PageSize);

                // ToList runs the query; everything after this works on in-memory objects while
                // the context is still open.
                result.Data = query.ToList();
                result.Data.ForEach(item =>
                {
                    // On PostgreSQL, null text columns come back as null, and they are replaced
                    // with empty strings so callers see the same shape as on other databases.
                    if (db.DatabaseType == GalbeNex.Business.Enums.DatabaseType.PostgreSql)
                    {
                        if (item.DepartmentName == null) item.DepartmentName = "";
                        if (item.ApprovalUserAccount == null) item.ApprovalUserAccount = "";
                        if (item.ApprovalUserName == null) item.ApprovalUserName = "";
                        if (item.ClientPrinterDrive == null) item.ClientPrinterDrive = "";
                        if (item.ClientPrinterName == null) item.ClientPrinterName = "";
                        if (item.DepartmentName == null) item.DepartmentName = "";
                        if (item.DocFilePath == null) item.DocFilePath = "";
                        if (item.Name == null) item.Name = "";
                        if (item.PageSize == null) item.PageSize = "";
                        if (item.PrinterName == null) item.PrinterName = "";
                        if (item.PrintFilePath == null) item.PrintFilePath = "";
                        if (item.ProjectName == null) item.ProjectName = "";
                        if (item.TxtFilePath == null) item.TxtFilePath = "";
                    }

                    // A document whose status is at or below Printing and whose Timeout has passed
                    // in local time is reported as a timeout cancellation. Its black and color
                    // amounts are zeroed, and so is its TotalCost unless that is null. Documents
                    // needing approval are marked Overtime. Only the returned objects change.
                    if (item.DocumentStatus <= DocumentStatus.Printing.GetValue())
                    {
                        if (item.Timeout != null)
                        {
                            if (item.Timeout < DateTime.Now)
                            {
                                item.DocumentStatus = DocumentStatus.TimeoutCancelPrint.GetValue();
                                item.UserBlackAmount = 0;
                                item.UserColorAmount = 0;
                                if (item.TotalCost != null)
                                {
                                    item.TotalCost = 0;
                                }

                                if (item.IsApproval == 1)
                                {
                                    item.ApprovalStatus = ApprovalStatus.Overtime.GetValue();
                                }
                            }
                        }
                    }
                });
            }

            return result;
        }

        /// <summary>
        /// Returns the first setting row with ReportType 4. With no such row, it returns a default
        /// model: closed, PeriodType 0, SendDay 1 and an empty recipient address. This means
        /// callers never receive null.
        /// </summary>
        public UserReportSetDalModel GetPrinterNetReadSet()
        {
            using (var db = CreateDbContext())
            {
                // FirstOrDefault has no ordering, so if several rows have ReportType 4, which one
                // is returned is up to the database.
                var data = db.UserReportSet.Where(r => r.ReportType == 4).Select(r => new UserReportSetDalModel(){
                    Id = r.Id,
                    Name = r.Name,
                    IsOpen = r.IsOpen,
                    ReportSetData = r.ReportSetData,
                    ReportType = r.ReportType,
                    User_Id = r.User_Id,
                    ReportRecvAddress = r.ReportRecvAddress,
                    LastSendDate = r.LastSendDate,
                    PeriodType = r.PeriodType,
                    BeginMonth = r.BeginMonth,
                    SendDay = r.SendDay
                }
                ).FirstOrDefault();

                if (data == null)
                {
                    return new UserReportSetDalModel()
                    {
                        IsOpen = 0,
                        PeriodType = 0,
                        SendDay = 1,
                        ReportRecvAddress = String.Empty
                    };
                }
                else
                {
                    // Same PostgreSQL normalization as the page list, applied here to the three
                    // text fields callers read.
                    if (db.DatabaseType == GalbeNex.Business.Enums.DatabaseType.PostgreSql)
                    {
                        if (data.LastSendDate == null) data.LastSendDate = "";
                        if (data.ReportRecvAddress == null) data.ReportRecvAddress = "";
                        if (data.ReportSetData == null) data.ReportSetData = "";
                    }
                }
                return data;
            }
        }
    }
}
