/*
 * Stores print jobs as a Document row plus a DocumentInfo row with the same Id, and moves each job
 * through its DocumentStatus values while keeping the user's money, the user's quota and project
 * spending in step. Reads join the two tables and turn Oracle nulls back into empty strings. Jobs
 * at or below Printing whose Timeout has passed are expired on the spot through
 * UpdateTimeoutStatus. Status changes that must happen only once use a conditional SQL update on
 * the expected status, and they refund or charge only when that update changed a row. The billing
 * helpers CostAndAmount, RestCostAndAmount and CancelDoc work on the caller's tracked entities and
 * leave SaveChanges to the caller. DocNo to Id lookups are cached separately in the ParamData
 * cache database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CSR.Cache;
using CSR.Entity;
using CSR.Logs;
using CSR.Common;
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 文档数据层
    /// </summary>
    public class DocumentDal : BaseDal
    {
        /// <summary>
        /// The one shared instance. The constructor is private, so other code reaches these methods
        /// only through Instance, and the class holds no per-call state of its own.
        /// </summary>
        public static readonly DocumentDal Instance = new DocumentDal();

        private DocumentDal()
        {

        }

        #region CacheKey
        /// <summary>
        /// Writers call this with the job Id once their change has been saved or committed. Some
        /// update paths in this class do not call it, so keep that in mind when relying on the
        /// per-job cache.
        /// </summary>
        protected internal void RemoveCache(int id)
        {
        }

        /// <summary>
        /// Get treats a null result here as a miss and then reads the joined Document and
        /// DocumentInfo rows from the database.
        /// </summary>
        protected DocumentDalModel GetCache(int id)
        {
            return null;
        }

        /// <summary>
        /// Get calls this after expiring a job, and Add calls it after committing a new one. In
        /// both cases the model passed in already reflects the stored state.
        /// </summary>
        protected void SetCache(DocumentDalModel dalModel)
        {
        }
        #endregion

        #region Get

        /// <summary>
        /// 获取
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DocumentDalModel Get(int id)
        {
            // Stays null for an id of zero or less, and for an id with no matching row. A null
            // result also skips the expiry check further down, so callers must handle null.
            DocumentDalModel dalModel = null;

            if (id > 0)
            {
                dalModel = GetCache(id);

                if (dalModel == null)
                {
                    using (var db = CreateDbContext())
                    {
                        // Inner join on the shared Id, so a Document without its DocumentInfo row
                        // is not found and Get returns null for it. FirstOrDefault stops at the
                        // first match, and Id is the key.
                        dalModel = (from q in db.Document
                                    join info in db.DocumentInfo on q.Id equals info.Id
                                    where q.Id == id
                                    select new DocumentDalModel
                                    {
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
                                    }).FirstOrDefault();
                        // Oracle stores an empty string as NULL, so text columns written as ""
                        // come back as null. These checks put the empty strings back so callers
                        // see the same values on every database type. Only the string fields
                        // listed below are normalised.
                        if (dalModel != null && db.DatabaseType == Enums.DatabaseType.Oracle)
                        {
                            if (dalModel.DepartmentName == null)
                            {
                                dalModel.DepartmentName = "";
                            }
                            if (dalModel.ApprovalUserAccount == null)
                            {
                                dalModel.ApprovalUserAccount = "";
                            }
                            if (dalModel.ApprovalUserName == null)
                            {
                                dalModel.ApprovalUserName = "";
                            }
                            if (dalModel.ClientPrinterDrive == null)
                            {
                                dalModel.ClientPrinterDrive = "";
                            }
                            if (dalModel.ClientPrinterName == null)
                            {
                                dalModel.ClientPrinterName = "";
                            }
                            if (dalModel.DepartmentName == null)
                            {
                                dalModel.DepartmentName = "";
                            }
                            if (dalModel.DocFilePath == null)
                            {
                                dalModel.DocFilePath = "";
                            }
                            if (dalModel.Name == null)
                            {
                                dalModel.Name = "";
                            }
                            if (dalModel.PageSize == null)
                            {
                                dalModel.PageSize = "";
                            }
                            if (dalModel.PrinterName == null)
                            {
                                dalModel.PrinterName = "";
                            }
                            if (dalModel.PrintFilePath == null)
                            {
                                dalModel.PrintFilePath = "";
                            }
                            if (dalModel.ProjectName == null)
                            {
                                dalModel.ProjectName = "";
                            }
                            if (dalModel.TxtFilePath == null)
                            {
                                dalModel.TxtFilePath = "";
                            }
                        }
                    }
                }
            }

            //判断时效状态
            if (dalModel != null && dalModel.DocumentStatus <= DocumentStatus.Printing.GetValue())
            {
                // Reached only for jobs at or below Printing. A null Timeout means the job has no
                // deadline and is returned unchanged.
                if (dalModel.Timeout != null)
                {
                    // Compared with the local clock. Example: a Timeout of 10:00 checked at 10:05
                    // takes this branch, while the same job checked at 09:59 is returned as
                    // stored.
                    if (dalModel.Timeout.Value < DateTime.Now)
                    {
                        // The returned model is rewritten to match what the database will hold
                        // after UpdateTimeoutStatus: the status becomes TimeoutCancelPrint, no
                        // quota is held, and any cost that was set becomes zero.
                        dalModel.DocumentStatus = DocumentStatus.TimeoutCancelPrint.GetValue();

                        //退回开关
                        dalModel.UserBlackAmount = 0;
                        dalModel.UserColorAmount = 0;
                        if (dalModel.TotalCost != null)
                        {
                            // Only a cost that was set is zeroed. A job that never had a TotalCost
                            // keeps null, which matches CancelDoc's treatment of the stored row.
                            dalModel.TotalCost = 0;
                        }
                        // The in-memory model marks the approval as cancelled for any job that
                        // uses approval.
                        if (dalModel.IsApproval == 1)
                        {
                            dalModel.ApprovalStatus = ApprovalStatus.Cancel.GetValue();
                        }

                        // A fresh context is opened because the read context above has been
                        // disposed. UpdateTimeoutStatus repeats the status check in SQL, so if
                        // another caller expired this job first, no second refund is made.
                        using (var db = CreateDbContext())
                        {
                            UpdateTimeoutStatus(dalModel.Id, db);
                        }
                        // Both caches are refreshed with the expired state so that later readers
                        // see TimeoutCancelPrint without repeating the check.
                        SetCache(dalModel);
                        SetIdCache(dalModel.DocNo, dalModel.Id);
                    }
                }
            }

            return dalModel;
        }
        #endregion

        #region GetId
        /// <summary>
        /// Removes the DocNo to Id mapping from the ParamData cache database. The key is built from
        /// the same three parts as in GetIdCache and SetIdCache, so all three must change together
        /// or the entries will no longer match.
        /// </summary>
        internal void RemoveIdCache(string docNo)
        {
            var paramDb = GetCacheDb("ParamData");
            var key = GetCacheKeyFormat("ParamData", "DocumentId", docNo);
            Cache.Remove(paramDb, key);
        }

        /// <summary>
        /// GetId treats a result of 0 as a miss. A stored Id is always positive because SetIdCache
        /// refuses anything else.
        /// </summary>
        protected int GetIdCache(string docNo)
        {
            var paramDb = GetCacheDb("ParamData");
            var key = GetCacheKeyFormat("ParamData", "DocumentId", docNo);
            return Cache.Get<int>(paramDb, key);
        }

        protected void SetIdCache(string docNo, int id)
        {
            // An empty docNo or an id of 0 is never stored. So a DocNo that matched no row is not
            // cached as 0, and every GetId call for it reaches the database again.
            if (!string.IsNullOrEmpty(docNo) && id > 0)
            {
                var paramDb = GetCacheDb("ParamData");
                var key = GetCacheKeyFormat("ParamData", "DocumentId", docNo);
                Cache.Set(paramDb, key, id);
            }
        }

        /// <summary>
        /// Resolves a DocNo to its Id through the cache and then the database. Returns 0 when no
        /// Document carries that DocNo. If several rows share a DocNo, whichever row the database
        /// returns first wins.
        /// </summary>
        public int GetId(string docNo)
        {
            var id = GetIdCache(docNo);
            if (id == 0)
            {
                using (var db = CreateDbContext())
                {
                    // FirstOrDefault over an int projection yields 0 when nothing matches.
                    // SetIdCache then skips caching.
                    id = (from q in db.Document
                          where q.DocNo == docNo
                          select q.Id).FirstOrDefault();
                }
                SetIdCache(docNo, id);
            }
            return id;
        }
        #endregion

        #region GetLastPrintDocumentId
        /// <summary>
        /// Returns the Id of the user's latest fully output job, taken as the largest Id among
        /// OutputComplete jobs. Returns 0 when the account is unknown or the user has no such job.
        /// </summary>
        public int GetLastPrintDocIdByAccount(string account)
        {
            int id = 0;
            using (var db = CreateDbContext())
            {
                // An unknown account gives userId 0, which skips the second query and leaves id at
                // 0.
                var userId = (from q in db.User
                              where q.Account == account
                              select q.Id).FirstOrDefault();
                if (userId > 0)
                {
                    // The cast to int? makes Max over an empty set return null instead of
                    // throwing, and ?? turns that null into 0. Example: OutputComplete jobs with
                    // Ids 12 and 40 give 40.
                    id = (from q in db.Document
                          where q.User_Id == userId && q.DocumentStatus == (int)DocumentStatus.OutputComplete
                          select (int?)q.Id).Max() ?? 0;
                }
            }
            return id;
        }

        
        /// <summary>
        /// Matches the job name without regard to case by lowering both sides in the query. Returns
        /// the DocNo of the first match, or null when nothing matches: FirstOrDefault over strings
        /// yields null, which replaces the initial empty string.
        /// </summary>
        public string GetDocNoByDocName(string DocName)
        {
            string Docno = "";
            using (var db = CreateDbContext())
            {
                Docno = (from q in db.Document
                              where q.Name.ToLower() == DocName.ToLower()
                              select q.DocNo).FirstOrDefault();
            }
            return Docno;
        }

        /// <summary>
        /// Returns a count, not a list: the number of the user's jobs whose status is exactly
        /// Printing. Timeout is not checked, so overdue jobs not yet expired are included.
        /// </summary>
        public int GetWaitPrintDocumentlist(int userid)
        {
            int count = 0;
            using (var db = CreateDbContext())
            {
                count = (from q in db.Document
                          where q.User_Id == userid && q.DocumentStatus == (int)DocumentStatus.Printing
                         select q.Id).Count();
            }
            return count;

        }
        /// <summary>
        /// Counts only jobs in CancelPrint. Jobs expired into TimeoutCancelPrint have a separate
        /// status and are not included.
        /// </summary>
        public int GetCancelDocumentlist(int userid)
        {
            int count = 0;
            using (var db = CreateDbContext())
            {
                count = (from q in db.Document
                         where q.User_Id == userid && q.DocumentStatus == (int)DocumentStatus.CancelPrint
                         select q.Id).Count();
            }
            return count;
        }
        #endregion

        #region 操作

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public int Add(DocumentDalModel dalModel)
        {
            // Sums the entries written by the two SaveChanges calls, normally 2 for one Document
            // and one DocumentInfo.
            var change = 0;
            using (var db = CreateDbContext())
            {
                // Both inserts run inside one transaction, which is committed only after the
                // second save succeeds.
                using (db.BeginTransaction())
                {
                    // CreateTime comes from the server clock here, not from the model. It is
                    // copied back to the model after the commit.
                    Document m = new Document
                    {
                        DocNo = dalModel.DocNo,
                        ClientPrinterDrive = dalModel.ClientPrinterDrive,
                        ClientPrinterName = dalModel.ClientPrinterName,
                        ColorType = dalModel.ColorType,
                        Copies = dalModel.Copies,
                        DocFilePath = dalModel.DocFilePath,
                        PrintFilePath = dalModel.PrintFilePath,
                        TxtFilePath = dalModel.TxtFilePath,
                        DocumentStatus = dalModel.DocumentStatus,
                        DocumentType = dalModel.DocumentType,
                        JobType = dalModel.JobType,
                        Name = dalModel.Name,
                        PageCount = dalModel.PageCount,
                        PageHeight = dalModel.PageHeight,
                        PageWidth = dalModel.PageWidth,
                        PageSize = dalModel.PageSize,
                        PaperSource = dalModel.PaperSource,
                        PreviewType = dalModel.PreviewType,
                        PrintDirection = dalModel.PrintDirection,
                        SimpleDuplexType = dalModel.SimpleDuplexType,
                        User_Id = dalModel.UserId,
                        PrintFileSize = dalModel.PrintFileSize,
                        CreateTime = DateTime.Now
                    };
                    db.Document.Add(m);
                    // This first save is needed to obtain the generated m.Id, because DocumentInfo
                    // uses the same value as its own key.
                    change += db.SaveChanges();
                    // The detail row copies billing, approval and quota fields as given.
                    // UserBlackAmount and UserColorAmount are taken from the model here, whereas
                    // AddSdkJob starts them at 0.
                    DocumentInfo info = new DocumentInfo
                    {
                        Id = m.Id,
                        Department_Id = dalModel.DepartmentId,
                        DepartmentName = dalModel.DepartmentName,
                        IsApproval = dalModel.IsApproval,
                        IsCharge = dalModel.IsCharge,
                        IsMoney = dalModel.IsMoney,
                        IsWatermark = dalModel.IsWatermark,
                        PrinterInfo_Id = dalModel.PrinterInfoId,
                        PrinterName = dalModel.PrinterName,
                        PrintService_Id = dalModel.PrintServiceId,
                        UserAccount = dalModel.UserAccount,
                        UserName = dalModel.UserName,
                        ProjectInfo_Id = dalModel.ProjectInfoId,
                        ProjectName = dalModel.ProjectName,
                        FileBackupService_Id = dalModel.FileBackupServiceId,
                        WatermarkStatus = dalModel.WatermarkStatus,
                        ApprovalStatus = dalModel.ApprovalStatus,
                        ApprovalUserId = dalModel.ApprovalUserId,
                        ApprovalUserAccount = dalModel.ApprovalUserAccount,
                        ApprovalUserName = dalModel.ApprovalUserName,
                        ApprovalText = dalModel.ApprovalText,
                        IsAmount = dalModel.IsAmount,
                        UserBlackAmount = dalModel.UserBlackAmount,
                        UserColorAmount = dalModel.UserColorAmount,
                        IsSecret = dalModel.IsSecret,
                        IsOfficeCopy = dalModel.IsOfficeCopy,
                        Timeout = dalModel.Timeout
                    };
                    db.DocumentInfo.Add(info);
                    change += db.SaveChanges();
                    db.Commit();

                    // The Id and CreateTime are copied back so the caller's model matches the
                    // stored job. Both caches are filled only after Commit, so a failed insert
                    // leaves them untouched.
                    dalModel.Id = m.Id;
                    dalModel.CreateTime = m.CreateTime;
                    SetCache(dalModel);
                    SetIdCache(dalModel.DocNo, dalModel.Id);
                }
            }

            return change;
        }

        /// <summary>
        /// 锁作业状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="oldStatus"></param>
        /// <param name="newStatus"></param>
        /// <returns></returns>
        public int LockDocumentStatus(int id, int oldStatus, int newStatus)
        {
            // Compare-and-set on the status: the update changes a row only while the job is still
            // at oldStatus. When several callers race to lock the same job, one gets 1 back and
            // the rest get 0. The arguments are ordered (oldStatus, newStatus) here but
            // (newStatus, oldStatus) in UpdateDocumentStatus.
            var change = 0;
            using (var db = CreateDbContext())
            {
                // The integer values are formatted into the SQL text. Table and column names come
                // from db.GetColumn so the statement fits the current database type.
                string strSql = $@"update {db.GetColumn("Document")} set {db.GetColumn("DocumentStatus")}={newStatus} where {db.GetColumn("Id")}={id} and {db.GetColumn("DocumentStatus")}={oldStatus}";

                change = db.Database.ExecuteSqlCommand(strSql);
                // The per-job cache is cleared only when this call changed the status. A failed
                // lock leaves it alone.
                if (change > 0)
                {
                    RemoveCache(id);
                }
            }
            return change;
        }
        #endregion

        #region 供商用使用

        /// <summary>
        /// 获取提交列表
        /// </summary>
        /// <param name="printServiceId"></param>
        /// <returns></returns>
        public List<int> GetSubmitList(int printServiceId)
        {
            List<int> list = null;
            using (var db = CreateDbContext())
            {
                // Ids of jobs waiting in Submit that are assigned to the given print service. The
                // result is an empty list, not null, when nothing matches.
                list = (from q in db.Document
                        join info in db.DocumentInfo on q.Id equals info.Id
                        where (info.PrintService_Id == printServiceId && q.DocumentStatus == (int)DocumentStatus.Submit)
                        select q.Id).ToList();
            }
            return list;
        }
        #endregion

        #region 作业管理

        /// <summary>
        /// Builds one page of the job management list. It composes optional filters over the joined
        /// projection, counts the filtered set, sorts, takes the page, then post-processes each row
        /// for Oracle nulls and expiry.
        /// </summary>
        public PageDataDalModel<DocumentDalModel> GetPageList(DocumentPageParamDalMode paramModel)
        {
            //判断部门
            List<int> depids = new List<int>();
            // A department filter covers the chosen department and all of its children.
            // GetChildrenId collects their Ids into depids from the full department list, starting
            // from the chosen Id.
            if (paramModel.DepartmentId != null)
            {
                var listDepartment = DepartmentDal.Instance.GetList();
                depids.Add(paramModel.DepartmentId.Value);
                DepartmentDal.Instance.GetChildrenId(listDepartment, paramModel.DepartmentId.Value, ref depids);

            }

            PageDataDalModel<DocumentDalModel> pageModel = new PageDataDalModel<DocumentDalModel>();
            pageModel.PageIndex = paramModel.PageIndex;
            pageModel.PageSize = paramModel.PageSize;
            using (var db = CreateDbContext())
            {
                //文档数据
                var docData = (from q in db.Document
                               join info in db.DocumentInfo on q.Id equals info.Id
                               select new DocumentDalModel
                               {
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

                //判断状态

                if (paramModel.DocumentStatus != null)
                {
                    // Each Where is applied to the projected model, so all filters still become
                    // part of one SQL query. Nothing runs against the database until Count and
                    // ToList below.
                    docData = docData.Where(q => q.DocumentStatus == paramModel.DocumentStatus.Value);
                }

                //判断用户
                if (paramModel.IsAdmin == false)
                {
                    // For non-admins, a positive UserId limits the list to that user's jobs.
                    // Admins ignore UserId entirely, and a null or non-positive UserId applies no
                    // user filter.
                    if (paramModel.UserId != null)
                    {
                        if (paramModel.UserId.Value > 0)
                        {
                            docData = docData.Where(q => q.UserId == paramModel.UserId.Value);
                        }
                    }
                }

                //判断部门
                if (paramModel.DepartmentId != null)
                {
                    // Without child departments, depids holds only the chosen Id, so plain
                    // equality is used instead of an IN list.
                    if (depids.Count > 1)
                    {
                        docData = docData.Where(q => depids.Contains(q.DepartmentId.Value));
                    }
                    else
                    {
                        docData = docData.Where(q => q.DepartmentId == paramModel.DepartmentId.Value);
                    }
                }
                
                //判断彩色
                if (paramModel.ColorType != null)
                {
                    docData = docData.Where(q => q.ColorType == paramModel.ColorType.Value);
                }
                //判断作业类型
                if (paramModel.JobType != null)
                {
                    docData = docData.Where(q => q.JobType == paramModel.JobType.Value);
                }

                //判断双面
                if (paramModel.SimpleDuplexType != null)
                {
                    // The duplex filter has three outcomes. Simple applies no filter.
                    // ShortEdgeBinding keeps jobs whose stored value is 1. Anything above
                    // ShortEdgeBinding keeps every stored value above 1. A value below
                    // ShortEdgeBinding other than Simple also applies no filter.
                    if (paramModel.SimpleDuplexType.Value != SimpleDuplexType.Simple.GetValue())
                    {
                        if (paramModel.SimpleDuplexType.Value == SimpleDuplexType.ShortEdgeBinding.GetValue())
                        {
                            docData = docData.Where(q => q.SimpleDuplexType == 1);
                        }
                        else if (paramModel.SimpleDuplexType.Value > SimpleDuplexType.ShortEdgeBinding.GetValue())
                        {
                            docData = docData.Where(q => q.SimpleDuplexType > 1);
                        }
                    }
                }

                //判断提交时间
                if (paramModel.SubmitBeginDate != null)
                {
                    // The begin date is inclusive and the end date exclusive. Passing the day
                    // after the last wanted date as SubmitEndDate covers that whole last day.
                    docData = docData.Where(q => q.CreateTime >= paramModel.SubmitBeginDate.Value);
                }

                if (paramModel.SubmitEndDate != null)
                {
                    docData = docData.Where(q => q.CreateTime < paramModel.SubmitEndDate.Value);
                }

                //判断部门
                if (!string.IsNullOrEmpty(paramModel.DepartmentName))
                {
                    // Contains becomes a substring match (LIKE) in SQL. The text filters below
                    // work the same way and are skipped when their parameter is null or empty.
                    docData = docData.Where(q => q.DepartmentName.Contains(paramModel.DepartmentName));
                }
                //判断作业编号
                if (!string.IsNullOrEmpty(paramModel.DocNo))
                {
                    docData = docData.Where(q => q.DocNo.Contains(paramModel.DocNo));
                }
                //判断作业名
                if (!string.IsNullOrEmpty(paramModel.Name))
                {
                    docData = docData.Where(q => q.Name.Contains(paramModel.Name));
                }
                //判断姓名
                if (!string.IsNullOrEmpty(paramModel.UserName))
                {
                    docData = docData.Where(q => q.UserName.Contains(paramModel.UserName));
                }
                //判断账号
                if (!string.IsNullOrEmpty(paramModel.UserAccount))
                {
                    docData = docData.Where(q => q.UserAccount.Contains(paramModel.UserAccount));
                }
                //判断页面大小
                if (!string.IsNullOrEmpty(paramModel.PrintPageSize))
                {
                    docData = docData.Where(q => q.PageSize.Contains(paramModel.PrintPageSize));
                }
                //判断打印机
                if (!string.IsNullOrEmpty(paramModel.PrinterName))
                {
                    docData = docData.Where(q => q.PrinterName.Contains(paramModel.PrinterName));
                }
                //判断项目名
                if (!string.IsNullOrEmpty(paramModel.ProjectName))
                {
                    docData = docData.Where(q => q.ProjectName.Contains(paramModel.ProjectName));
                }

                // A null ApprovalUserId compares false against 0, so it applies no filter. Only a
                // positive Id narrows the list.
                if (paramModel.ApprovalUserId>0)
                {
                    docData = docData.Where(q => q.ApprovalUserId == paramModel.ApprovalUserId.Value);
                }
                //审批
                if (paramModel.ApprovalStatus!=null)
                {
                    // Any non-null ApprovalStatus limits the list to jobs that use approval. A
                    // value of 0 or less keeps all of them, and a positive value narrows to that
                    // status.
                    docData = docData.Where(q => q.IsApproval == 1);
                    if (paramModel.ApprovalStatus>0)
                    {
                        docData = docData.Where(q => q.ApprovalStatus == paramModel.ApprovalStatus.Value);
                    }
                }
                //统计数量
                pageModel.TotalCount = docData.Count();

                //排序
                switch (paramModel.OrderBy)
                {
                    // TotalCount was taken before ordering and paging, so it is the size of the
                    // whole filtered set. Sorting is by whitelisted property names only; IsDesc
                    // picks the direction for these cases.
                    case "DocNo":
                        docData = paramModel.IsDesc ? docData.OrderByDescending(q => q.DocNo) : docData.OrderBy(q => q.DocNo);
                        break;

                    case "Name":
                        docData = paramModel.IsDesc ? docData.OrderByDescending(q => q.Name) : docData.OrderBy(q => q.Name);
                        break;

                    case "UserAccount":
                        docData = paramModel.IsDesc ? docData.OrderByDescending(q => q.UserAccount) : docData.OrderBy(q => q.UserAccount);
                        break;

                    case "UserName":
                        docData = paramModel.IsDesc ? docData.OrderByDescending(q => q.UserName) : docData.OrderBy(q => q.UserName);
                        break;

                    case "PageSize":
                        docData = paramModel.IsDesc ? docData.OrderByDescending(q => q.PageSize) : docData.OrderBy(q => q.PageSize);
                        break;

                    case "PrinterName":
                        docData = paramModel.IsDesc ? docData.OrderByDescending(q => q.PrinterName) : docData.OrderBy(q => q.PrinterName);
                        break;

                    case "ProjectName":
                        docData = paramModel.IsDesc ? docData.OrderByDescending(q => q.ProjectName) : docData.OrderBy(q => q.ProjectName);
                        break;

                    case "DepartmentName":
                        docData = paramModel.IsDesc ? docData.OrderByDescending(q => q.DepartmentName) : docData.OrderBy(q => q.DepartmentName);
                        break;

                    case "CreateTime":
                        docData = paramModel.IsDesc ? docData.OrderByDescending(q => q.CreateTime) : docData.OrderBy(q => q.CreateTime);
                        break;

                    default:
                        // An unknown or empty OrderBy falls through to here: highest Id first,
                        // with IsDesc ignored.
                        docData = docData.OrderByDescending(q => q.Id);
                        break;
                }

                //分页
                if (paramModel.PageIndex > 1)
                {
                    // Example: PageIndex 3 with PageSize 20 skips 40 rows and takes rows 41 to 60.
                    // A PageIndex of 1 or less skips nothing.
                    docData = docData.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                docData = docData.Take(paramModel.PageSize);

                // The query runs here. The loop below works on materialised rows while the context
                // is still open, because expiry needs the context.
                pageModel.Data = docData.ToList();
                pageModel.Data.ForEach(item =>
                {
                    // Same Oracle normalisation as in Get, applied row by row.
                    if (db.DatabaseType == Enums.DatabaseType.Oracle)
                    {
                        if (item.DepartmentName == null)
                        {
                            item.DepartmentName = "";
                        }
                        if (item.ApprovalUserAccount == null)
                        {
                            item.ApprovalUserAccount = "";
                        }
                        if (item.ApprovalUserName == null)
                        {
                            item.ApprovalUserName = "";
                        }
                        if (item.ClientPrinterDrive == null)
                        {
                            item.ClientPrinterDrive = "";
                        }
                        if (item.ClientPrinterName == null)
                        {
                            item.ClientPrinterName = "";
                        }
                        if (item.DepartmentName == null)
                        {
                            item.DepartmentName = "";
                        }
                        if (item.DocFilePath == null)
                        {
                            item.DocFilePath = "";
                        }
                        if (item.Name == null)
                        {
                            item.Name = "";
                        }
                        if (item.PageSize == null)
                        {
                            item.PageSize = "";
                        }
                        if (item.PrinterName == null)
                        {
                            item.PrinterName = "";
                        }
                        if (item.PrintFilePath == null)
                        {
                            item.PrintFilePath = "";
                        }
                        if (item.ProjectName == null)
                        {
                            item.ProjectName = "";
                        }
                        if (item.TxtFilePath == null)
                        {
                            item.TxtFilePath = "";
                        }
                    }
                    //判断时效状态
                    if (item.DocumentStatus <= DocumentStatus.Printing.GetValue())
                    {
                        // Same expiry rule as in Get, but it reuses this method's context, so each
                        // overdue row gets its own transaction on that context.
                        if (item.Timeout != null)
                        {
                            if (item.Timeout.Value < DateTime.Now)
                            {
                                // The row is changed in memory first so the page shows the expired
                                // state. The database change follows in UpdateTimeoutStatus
                                // further down.
                                item.DocumentStatus = DocumentStatus.TimeoutCancelPrint.GetValue();

                                //退回开关
                                item.UserBlackAmount = 0;
                                item.UserColorAmount = 0;
                                if (item.TotalCost != null)
                                {
                                    item.TotalCost = 0;
                                }
                                if (item.IsApproval == 1)
                                {
                                    item.ApprovalStatus = ApprovalStatus.Cancel.GetValue();
                                }

                                // Each overdue row on the page is expired and refunded in the
                                // database while the page is being built. Counting and the
                                // DocumentStatus filter ran before this, so a page filtered on
                                // Printing can come back holding rows that now show TimeoutCancelPrint.
                                UpdateTimeoutStatus(item.Id, db);
                            }
                        }
                    }
                });
            }

            return pageModel;
        }

        /// <summary>
        /// 取消打印
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int CancelPrint(List<int> list)
        {
            int change = 0;

            // A null or empty list returns 0 without opening a context.
            if (list == null || list.Count == 0)
            {
                return change;
            }

            using (var db = CreateDbContext())
            {
                using (db.BeginTransaction())
                {
                    // The overload below does the work inside this transaction and commits
                    // afterwards. CancelUserPrint calls the same overload with a caller's context
                    // instead.
                    change = CancelPrint(list, db);
                    db.Commit();
                }
            }
            return change;
        }

        /// <summary>
        /// 取消打印
        /// </summary>
        /// <param name="list"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public int CancelPrint(List<int> list, GalbeNexContext db)
        {
            int change = 0;

            // Same empty check as the outer overload, because this overload is also called
            // directly.
            if (list == null || list.Count == 0)
            {
                return change;
            }

            // Turned on so that SaveChanges picks up property edits on the DocumentInfo entities
            // loaded below.
            db.Configuration.AutoDetectChangesEnabled = true;
            foreach (var id in list)
            {
                // The status guard makes cancelling happen at most once per job. A job already
                // printed, cancelled or expired matches no row, so cur stays 0 and nothing is
                // refunded. Every status that may still be cancelled must therefore have a value
                // no greater than Printing.
                string strSql = $@"update {db.GetColumn("Document")} set {db.GetColumn("DocumentStatus")}={DocumentStatus.CancelPrint.GetValue()} where {db.GetColumn("Id")}={id} and {db.GetColumn("DocumentStatus")}<={DocumentStatus.Printing.GetValue()}";

                //修改状态
                int cur = db.Database.ExecuteSqlCommand(strSql);
                // Refunds happen only when this call's update moved the job, so a job cancelled by
                // two requests at once is refunded only once.
                if (cur > 0)
                {
                    Document m = db.Document.Where(q => q.Id == id).FirstOrDefault();
                    DocumentInfo info = db.DocumentInfo.Where(q => q.Id == id).FirstOrDefault();
                    //退回扣款
                    if (info.IsMoney == 1)
                    {
                        if (info.TotalCost != null)
                        {
                            if (info.TotalCost.Value > 0)
                            {
                                // Adds the stored TotalCost back to the user's balance. A null or
                                // zero cost skips the call.
                                UserMoneyDal.Instance.UpdateAddMoney(m.User_Id, info.TotalCost.Value, db);
                            }
                        }
                    }

                    if (info.IsAmount == 1)
                    {
                        // Returns the black and color quota recorded on the job when it was
                        // charged, under the job's JobType. Recorded amounts of 0 return nothing.
                        UserAmountDal.Instance.AddAmount(m.User_Id, ColorType.Black.GetValue(), m.JobType, info.UserBlackAmount, db);
                        UserAmountDal.Instance.AddAmount(m.User_Id, ColorType.Color.GetValue(), m.JobType, info.UserColorAmount, db);
                    }

                    // TotalCost becomes null here, whereas CancelDoc sets it to 0. Clearing both
                    // recorded amounts leaves nothing for any later refund path to give back.
                    info.TotalCost = null;
                    info.UserBlackAmount = 0;
                    info.UserColorAmount = 0;
                    db.SaveChanges();
                    RemoveCache(id);
                }

                // Counts jobs actually cancelled. Example: ids 5, 6 and 7, where 6 is already
                // OutputComplete, return 2.
                change += cur;
            }
            return change;
        }

        /// <summary>
        /// 更新作业状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="newStatus"></param>
        /// <param name="oldStatus"></param>
        /// <returns></returns>
        public int UpdateDocumentStatus(int id, int newStatus, int oldStatus)
        {
            var change = 0;
            using (var db = CreateDbContext())
            {
                // Same compare-and-set as LockDocumentStatus, but with (newStatus, oldStatus)
                // argument order. It does not clear the per-job cache.
                string strSql = $@"update {db.GetColumn("Document")} set {db.GetColumn("DocumentStatus")}={newStatus} where {db.GetColumn("Id")}={id} and {db.GetColumn("DocumentStatus")}={oldStatus}";

                change += db.Database.ExecuteSqlCommand(strSql);
            }
            return change;
        }

        /// <summary>
        /// 获取打印列表
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="isSecret"></param>
        /// <param name="isColor"></param>
        /// <param name="printerDrive"></param>
        /// <param name="isPrintColor"></param>
        /// <param name="isPrintRawBrandRoaming">原厂驱动漫游打印</param>
        /// <param name="printerBrand">指定厂商，用于原厂驱动漫游打印</param>
        /// <returns></returns>
        public List<DocumentPrintDalModel> GetPrintList(int userId, int isSecret, bool isColor, string printerDrive, string printerName,bool isPrintColor
            , bool isPrintRawBrandRoaming, int printerBrand)
        {
            List<DocumentPrintDalModel> dalModelList = null;
            using (var db = CreateDbContext())
            {
                //是否使用原厂驱动漫游打印
                List<string> brandDriveList = null;
                // Brand roaming applies only when it is enabled and the brand is an actual vendor,
                // not None or SpecificPrint. Otherwise brandDriveList stays null and the
                // exact-drive filter further down is used.
                if (isPrintRawBrandRoaming && printerBrand != PrinterBrand.None.GetValue() && printerBrand != PrinterBrand.SpecificPrint.GetValue())
                {
                    //加载驱动列表
                    LogUtils.Debug($"【原厂驱动品牌】{((PrinterBrand)printerBrand).ToString()}", true);
                    brandDriveList = PrinterInfoDal.Instance.GetDriveList(printerBrand);
                    if (!brandDriveList.Contains(printerDrive))
                    {
                        // The printer's own drive is added to the list so that roaming never hides
                        // jobs made for this exact drive.
                        brandDriveList.Add(printerDrive);
                    }
                }

                // The clock is read once so the query compares every Timeout against a single
                // value.
                DateTime now = DateTime.Now;
                // Base set: the user's Printing jobs with the requested secret flag, and either no
                // Timeout or one not yet passed. Overdue jobs are simply left out here; they are
                // not expired.
                var query = (from q in db.Document
                             join info in db.DocumentInfo on q.Id equals info.Id
                             where q.User_Id == userId && q.DocumentStatus == (int)DocumentStatus.Printing
                                  && info.IsSecret == isSecret && (info.Timeout == null || info.Timeout >= now)
                             select new DocumentPrintDalModel
                             {
                                 Id = q.Id,
                                 DocNo = q.DocNo,
                                 DocumentType = q.DocumentType,
                                 ColorType = q.ColorType,
                                 ClientPrinterDrive = q.ClientPrinterDrive,
                                 ClientPrinterName = q.ClientPrinterName,
                                 PageCount = q.PageCount,
                                 PrintFileSize = q.PrintFileSize,
                                 PrintServiceId = info.PrintService_Id,
                                 CreateTime = q.CreateTime
                             })
                             ;
                if (isPrintRawBrandRoaming && brandDriveList != null)//原厂驱动漫游打印
                {
                    // Only Driver jobs are limited by drive. Other document types pass this filter
                    // whatever drive they were made with.
                    query = query.Where(q => q.DocumentType != (int)DocumentType.Driver || (q.DocumentType == (int)DocumentType.Driver && brandDriveList.Contains(q.ClientPrinterDrive)));
                    LogUtils.Debug($"【原厂驱动漫游打印驱动】PrinterDrive: {printerDrive}, BrandDrive: {JsonUtils.Serialize(brandDriveList)}", true);
                }
                else//正常
                {
                    query = query.Where(q => q.DocumentType != (int)DocumentType.Driver || (q.DocumentType == (int)DocumentType.Driver && q.ClientPrinterDrive == printerDrive));
                }

                if (!string.IsNullOrEmpty(printerName))
                {
                    // A printer name also limits only Driver jobs, and an empty name applies no
                    // filter.
                    query = query.Where(q => q.DocumentType != (int)DocumentType.Driver || (q.DocumentType == (int)DocumentType.Driver && q.ClientPrinterName == printerName));
                }
                // Only black jobs are returned when the printer cannot print color and the color
                // flag is off. Either flag being true lets color jobs through.
                if (!isPrintColor && !isColor)
                {
                    query = query.Where(q => q.ColorType == (int)ColorType.Black);
                }
                // Oldest first, so jobs are released in the order they were submitted.
                query = query.OrderBy(q => q.CreateTime);
                dalModelList = query.ToList();

                //oracle 数据处理
                if (db.DatabaseType == DatabaseType.Oracle)
                {
                    // Only the two drive and name fields are normalised here, because they are the
                    // only strings in this projection.
                    dalModelList.ForEach(item =>
                    {
                        if (item.ClientPrinterDrive == null) { item.ClientPrinterDrive = ""; }
                        if (item.ClientPrinterName == null) { item.ClientPrinterName = ""; }
                    });
                }
            }

            return dalModelList;
        }

        /// <summary>
        /// 按用户获取列表
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<DocumentDalModel> GetDocListByUserId(int userId)
        {
            using (var db = CreateDbContext())
            {
                // A lighter projection of the user's Printing jobs. It applies no secret, timeout,
                // drive or color filter, and it leaves Oracle nulls as they are.
                var query = (from q in db.Document
                         join info in db.DocumentInfo on q.Id equals info.Id
                         where q.User_Id == userId && q.DocumentStatus == (int)DocumentStatus.Printing
                         select new DocumentDalModel
                         {
                             Id = q.Id,
                             UserId = q.User_Id,
                             Name = q.Name,
                             DocNo = q.DocNo,
                             DocumentType = q.DocumentType,
                             ColorType = q.ColorType,
                             PageSize = q.PageSize,
                             Copies = q.Copies,
                             PageCount = q.PageCount,
                             SimpleDuplexType = q.SimpleDuplexType,
                             PrintDirection = q.PrintDirection,
                             CreateTime = q.CreateTime,
                             ClientPrinterDrive = q.ClientPrinterDrive,
                             ClientPrinterName = q.ClientPrinterName,
                         });

                return query.ToList();
            }
        }

        /// <summary>
        /// 获取打印任务分页列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public PageDataDalModel<DocumentDalModel> GetPrintJobPageList(SdkPrintJobPageParamDalModel param)
        {
            PageDataDalModel<DocumentDalModel> pageModel = new PageDataDalModel<DocumentDalModel>();
            pageModel.PageIndex = param.PageIndex;
            pageModel.PageSize = param.PageSize;
            using (var db = CreateDbContext())
            {
                //是否使用原厂驱动漫游打印
                List<string> brandDriveList = null;
                // Same brand roaming rule as GetPrintList. The filters below also match
                // GetPrintList; only the projection, counting, sorting and paging differ.
                if (param.IsPrintRawBrandRoaming && param.PrinterBrand != PrinterBrand.None.GetValue() && param.PrinterBrand != PrinterBrand.SpecificPrint.GetValue())
                {
                    //加载驱动列表
                    LogUtils.Debug($"【打印机作业列表原厂驱动品牌】{((PrinterBrand)param.PrinterBrand).ToString()}", true);
                    brandDriveList = PrinterInfoDal.Instance.GetDriveList(param.PrinterBrand);
                    if (!brandDriveList.Contains(param.PrinterDrive))
                    {
                        brandDriveList.Add(param.PrinterDrive);
                    }
                }

                // As in GetPrintList, overdue jobs are excluded by this single clock reading
                // rather than expired.
                DateTime now = DateTime.Now;
                //过滤数据
                var query = (from q in db.Document
                             join info in db.DocumentInfo on q.Id equals info.Id
                             where q.User_Id == param.UserId && q.DocumentStatus == (int)DocumentStatus.Printing
                             && info.IsSecret == param.IsSecret && (info.Timeout == null || info.Timeout >= now)
                             select new DocumentDalModel
                             {
                                 Id = q.Id,
                                 UserId = q.User_Id,
                                 Name = q.Name,
                                 DocNo = q.DocNo,
                                 DocumentType = q.DocumentType,
                                 ColorType = q.ColorType,
                                 PageSize = q.PageSize,
                                 Copies = q.Copies,
                                 PageCount = q.PageCount,
                                 SimpleDuplexType = q.SimpleDuplexType,
                                 PrintDirection = q.PrintDirection,
                                 CreateTime = q.CreateTime,
                                 ClientPrinterDrive = q.ClientPrinterDrive,
                                 ClientPrinterName = q.ClientPrinterName,
                             });
                if (param.IsPrintRawBrandRoaming && brandDriveList != null)//原厂驱动漫游打印
                {
                    query = query.Where(q => q.DocumentType != (int)DocumentType.Driver || (q.DocumentType == (int)DocumentType.Driver && brandDriveList.Contains(q.ClientPrinterDrive)));
                    LogUtils.Debug($"【打印机作业列表原厂驱动漫游】PrinterDrive: {param.PrinterDrive}, BrandDrive: {JsonUtils.Serialize(brandDriveList)}", true);
                }
                else//正常
                {
                    query = query.Where(q => q.DocumentType != (int)DocumentType.Driver || (q.DocumentType == (int)DocumentType.Driver && q.ClientPrinterDrive == param.PrinterDrive));
                }

                if (!string.IsNullOrEmpty(param.PrinterName))
                {
                    query = query.Where(q => q.DocumentType != (int)DocumentType.Driver || (q.DocumentType == (int)DocumentType.Driver && q.ClientPrinterName == param.PrinterName));
                }
                //黑白打印机只打印黑白
                if (!param.IsPrintColor && !param.IsColor)
                {
                    // Black-only filtering is applied before counting, so TotalCount matches what
                    // the printer may actually print.
                    query = query.Where(q => q.ColorType == (int)ColorType.Black);
                }

                //统计数量
                pageModel.TotalCount = query.Count();

                //排序
                switch (param.OrderBy)
                {
                    // TotalCount above covers the whole filtered set. The order is chosen only
                    // from these property names, and IsDesc selects the direction.
                    case "Name":
                        query = param.IsDesc ? query.OrderByDescending(q => q.Name) : query.OrderBy(q => q.Name);
                        break;

                    case "DocNo":
                        query = param.IsDesc ? query.OrderByDescending(q => q.DocNo) : query.OrderBy(q => q.DocNo);
                        break;

                    case "PageSize":
                        query = param.IsDesc ? query.OrderByDescending(q => q.PageSize) : query.OrderBy(q => q.PageSize);
                        break;

                    case "Copies":
                        query = param.IsDesc ? query.OrderByDescending(q => q.Copies) : query.OrderBy(q => q.Copies);
                        break;

                    case "PageCount":
                        query = param.IsDesc ? query.OrderByDescending(q => q.PageCount) : query.OrderBy(q => q.PageCount);
                        break;

                    case "CreateTime":
                        query = param.IsDesc ? query.OrderByDescending(q => q.CreateTime) : query.OrderBy(q => q.CreateTime);
                        break;

                    default:
                        // The default order is newest first, the reverse of GetPrintList's
                        // oldest-first order.
                        query = query.OrderByDescending(q => q.CreateTime);
                        break;
                }

                //分页
                if (param.PageIndex > 1)
                {
                    // Same paging as GetPageList. Example: PageIndex 2 with PageSize 10 skips 10
                    // rows and takes the next 10.
                    query = query.Skip((param.PageIndex - 1) * param.PageSize);
                }
                query = query.Take(param.PageSize);

                pageModel.Data = query.ToList();

                //oracle 数据处理
                if (db.DatabaseType == DatabaseType.Oracle)
                {
                    // PageSize is blanked as well because this projection includes it, unlike
                    // GetPrintList.
                    pageModel.Data.ForEach(item =>
                    {
                        if (item.ClientPrinterDrive == null) { item.ClientPrinterDrive = ""; }
                        if (item.ClientPrinterName == null) { item.ClientPrinterName = ""; }
                        if (item.PageSize == null) { item.PageSize = ""; }
                    });
                }
            }

            return pageModel;
        }
        #endregion

        #region 消费处理

        /// <summary>
        /// 作业成本处理
        /// </summary>
        /// <param name="m"></param>
        /// <param name="info"></param>
        /// <param name="backCount"></param>
        /// <param name="colorCount"></param>
        /// <param name="db"></param>
        protected void CostAndAmount(Document m, DocumentInfo info, int backCount, int colorCount, GalbeNexContext db)
        {
            //退回
            if (info.IsMoney == 1)
            {
                // Charges the job's TotalCost by adding its negative to the balance. The refund
                // paths later add the same value back as a positive amount.
                if (info.TotalCost.HasValue && info.TotalCost.Value > 0)
                {
                    UserMoneyDal.Instance.UpdateAddMoney(m.User_Id, -info.TotalCost.Value, db);
                }
            }
            // The recorded amounts are reset to 0 before deducting, so they end up holding only
            // what this call's ReduceAmount reported. CancelDoc, the CancelPrint overloads and
            // RestCostAndAmount later return exactly these recorded amounts.
            if (info.IsAmount == 1)
            {
                info.UserBlackAmount = 0;
                info.UserColorAmount = 0;
                if (colorCount > 0)
                {
                    // Color pages are deducted first, and the color amount reported here becomes
                    // UserColorAmount.
                    UserAmountDal.Instance.ReduceAmount(m.User_Id, ColorType.Color.GetValue(), m.JobType, colorCount, db, out int cancelBackCount, out int cancelColorCount);
                    info.UserColorAmount = cancelColorCount;
                }
                if (backCount > 0)
                {
                    UserAmountDal.Instance.ReduceAmount(m.User_Id, ColorType.Black.GetValue(), m.JobType, backCount, db, out int cancelBackCount, out int cancelColorCount);
                    // The color part reported by the black deduction is added to UserColorAmount
                    // rather than replacing it, so the color parts of both calls are kept for
                    // later refunds.
                    info.UserColorAmount += cancelColorCount;
                    info.UserBlackAmount = cancelBackCount;
                }
            }
        }

        /// <summary>
        /// 处理成功
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public int ProcessComplete(DocumentDalModel dalModel)
        {
            var change = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    // Both rows are loaded as tracked entities. If either row is missing, nothing
                    // is written and 0 is returned.
                    var m = db.Document.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                    var info = db.DocumentInfo.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                    if (m != null && info != null)
                    {
                        //修改部分属性
                        m.DocumentType = dalModel.DocumentType;
                        m.PageSize = dalModel.PageSize;
                        m.PageCount = dalModel.PageCount;
                        m.Copies = dalModel.Copies;
                        m.PrintFilePath = dalModel.PrintFilePath;
                        // The text and document paths, and PreviewType together with the document
                        // path, change only when a non-empty value is given. PrintFilePath,
                        // PageCount, Copies and the other assignments around here overwrite the
                        // stored values as given.
                        if (!string.IsNullOrEmpty(dalModel.TxtFilePath))
                        {
                            m.TxtFilePath = dalModel.TxtFilePath;
                        }
                        //修改文件
                        if (!string.IsNullOrEmpty(dalModel.DocFilePath))
                        {
                            m.DocFilePath = dalModel.DocFilePath;
                            m.PreviewType = dalModel.PreviewType;
                        }
                        m.PrintFileSize = dalModel.PrintFileSize;
                        info.WatermarkStatus = dalModel.WatermarkStatus;
                        info.FileBackupService_Id = dalModel.FileBackupServiceId;
                        info.IsOfficeCopy = dalModel.IsOfficeCopy;
                        info.IsSecret = dalModel.IsSecret;

                        //供商ID
                        info.PrintService_Id = dalModel.PrintServiceId;
                        //打印机ID//打印机名称
                        info.PrinterInfo_Id = dalModel.PrinterInfoId;
                        info.PrinterName = dalModel.PrinterName;
                        //是否加水印
                        info.IsWatermark = dalModel.IsWatermark;
                        //成本
                        if (m.DocumentStatus <= DocumentStatus.Printing.GetValue())//防止状态错乱
                        {
                            // The status and cost are taken only while the stored job is at or
                            // below Printing. A job already output or cancelled keeps its status
                            // and is not charged again, but its other fields are still saved.
                            m.DocumentStatus = dalModel.DocumentStatus;
                            info.TotalCost = dalModel.TotalCost;

                            // Persists the new status and TotalCost. CostAndAmount then reads
                            // info.TotalCost from the tracked entity to charge money.
                            change += db.SaveChanges();

                            int backCount = 0, colorCount = 0;
                            if (m.ColorType == ColorType.Color.GetValue())
                            {
                                // Uses the stored Copies and PageCount as just updated. Example: a
                                // color job with Copies 2 and PageCount 5 gives colorCount 10 and
                                // backCount 0; a black job with the same values gives backCount
                                // 10.
                                colorCount = m.Copies * m.PageCount;
                            }
                            else
                            {
                                backCount = m.Copies * m.PageCount;
                            }
                            CostAndAmount(m, info, backCount, colorCount, db);
                        }

                        // Saves the attribute edits, plus the amounts recorded by CostAndAmount
                        // when it ran. The returned change sums both saves.
                        change += db.SaveChanges();
                        db.Commit();
                        RemoveCache(dalModel.Id);
                    }
                }
            }
            return change;
        }

        /// <summary>
        /// 成本处理
        /// </summary>
        /// <param name="m"></param>
        /// <param name="info"></param>
        /// <param name="totalCost"></param>
        /// <param name="backCount"></param>
        /// <param name="colorCount"></param>
        /// <param name="db"></param>
        protected void RestCostAndAmount(Document m, DocumentInfo info, long totalCost, int backCount, int colorCount, GalbeNexContext db)
        {
            //如果是按量计费
            if (info.IsCharge == 1 || info.IsMoney == 1)
            {
                // Money moves only when the total actually changed. With IsCharge alone, the new
                // total is recorded without touching the balance. A null stored TotalCost is
                // unequal to any value, so it is always replaced.
                if (info.TotalCost != totalCost)
                {
                    //金额处理
                    if (info.IsMoney == 1)
                    {
                        //退回
                        UserMoneyDal.Instance.UpdateAddMoney(m.User_Id, info.TotalCost != null ? info.TotalCost.Value : 0, db);
                        //计费
                        UserMoneyDal.Instance.UpdateAddMoney(m.User_Id, -totalCost, db);
                    }
                    // Example: a stored cost of 100 and a new total of 80 refunds 100, then
                    // charges 80, for a net refund of 20. A null stored cost refunds 0.
                    info.TotalCost = totalCost;
                }
            }
            // Quota is rebalanced by returning whatever was recorded and then deducting the actual
            // counts. This handles a first charge and a correction the same way, because an
            // uncharged job has amounts of 0.
            if (info.IsAmount == 1)
            {
                //退回
                UserAmountDal.Instance.AddAmount(m.User_Id, ColorType.Black.GetValue(), m.JobType, info.UserBlackAmount, db);
                UserAmountDal.Instance.AddAmount(m.User_Id, ColorType.Color.GetValue(), m.JobType, info.UserColorAmount, db);
                info.UserBlackAmount = 0;
                info.UserColorAmount = 0;

                if (colorCount > 0)
                {
                    UserAmountDal.Instance.ReduceAmount(m.User_Id, ColorType.Color.GetValue(), m.JobType, colorCount, db, out int cancelBackCount, out int cancelColorCount);
                    info.UserColorAmount = cancelColorCount;
                }
                if (backCount > 0)
                {
                    UserAmountDal.Instance.ReduceAmount(m.User_Id, ColorType.Black.GetValue(), m.JobType, backCount, db, out int cancelBackCount, out int cancelColorCount);
                    // As in CostAndAmount, the black call's color part is added to the color
                    // amount so that both are returned on a later refund.
                    info.UserBlackAmount = cancelBackCount;
                    info.UserColorAmount += cancelColorCount;
                }
            }
        }

        /// <summary>
        /// 打印成功
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public int PrintComplete(DocumentDalModel dalModel, int colorType, int simpleDuplexType)
        {
            var change = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var m = db.Document.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                    var info = db.DocumentInfo.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                    if (m != null && info != null)
                    {
                        int backCount = 0, colorCount = 0;
                        // The colorType argument, not the job's stored ColorType, decides which
                        // counter receives OutputTotalCount. Example: OutputTotalCount 12 with
                        // colorType Color gives colorCount 12 and backCount 0. A null count gives
                        // 0 for both.
                        if (colorType == ColorType.Color.GetValue())
                        {
                            colorCount = dalModel.OutputTotalCount != null ? dalModel.OutputTotalCount.Value : 0;
                        }
                        else
                        {
                            backCount = dalModel.OutputTotalCount != null ? dalModel.OutputTotalCount.Value : 0;
                        }
                        // A null TotalCost on the model is treated as 0. A charged job whose model
                        // carries no cost is therefore settled at 0 and, when IsMoney is set,
                        // refunded its old cost.
                        RestCostAndAmount(m, info, dalModel.TotalCost != null ? dalModel.TotalCost.Value : 0, backCount, colorCount, db);

                        //修改项目花费，作业可能属性项目修改（业务上没有修改操作）
                        if (info.ProjectInfo_Id != null)
                        {
                            // The project receives info.TotalCost as settled by RestCostAndAmount
                            // just above, so this call must stay after it.
                            ProjectInfoDal.Instance.UpdateMoney(info.ProjectInfo_Id.Value, info.TotalCost != null ? info.TotalCost.Value : 0, db);
                        }

                        // OutputTime is written to both the entity and the caller's model.
                        info.OutputTime = dalModel.OutputTime = DateTime.Now;
                        // Unlike ProcessComplete, no status check is made here; the model's
                        // DocumentStatus is stored whatever the current status is.
                        m.DocumentStatus = dalModel.DocumentStatus;
                        m.PreviewType = dalModel.PreviewType;
                        m.PageCount = dalModel.PageCount;
                        m.ColorType = dalModel.ColorType;
                        m.SimpleDuplexType = dalModel.SimpleDuplexType;
                        info.OutputTotalCount = dalModel.OutputTotalCount;
                        info.PrinterInfo_Id = dalModel.PrinterInfoId;
                        info.PrinterName = dalModel.PrinterName;
                        //修改文件
                        if (!string.IsNullOrEmpty(dalModel.PrintFilePath))
                        {
                            m.PrintFilePath = dalModel.PrintFilePath;
                        }
                        if (!string.IsNullOrEmpty(dalModel.TxtFilePath))
                        {
                            m.TxtFilePath = dalModel.TxtFilePath;
                        }

                        if (!string.IsNullOrEmpty(dalModel.DocFilePath))
                        {
                            m.DocFilePath = dalModel.DocFilePath;
                            m.PreviewType = dalModel.PreviewType;
                        }
                        #region 文档备份
                        // The backup service changes only when a different, non-null Id is given.
                        if (dalModel.FileBackupServiceId != null && dalModel.FileBackupServiceId != info.FileBackupService_Id)
                        {
                            info.FileBackupService_Id = dalModel.FileBackupServiceId;
                        }
                        #endregion

                        // Saves the job and the settled amounts before the output record is added
                        // through the same context.
                        change += db.SaveChanges();


                        // The output record takes its page count and cost from this call, plus the
                        // colorType and simpleDuplexType arguments. It is added inside the same
                        // transaction, so it is committed together with the job update.
                        DocumentOutputDalModel output = new DocumentOutputDalModel
                        {
                            DocumentId = m.Id,
                            ColorType = colorType,
                            SimpleDuplexType = simpleDuplexType,
                            PageSize = dalModel.PageSize,
                            PageCount = dalModel.OutputTotalCount != null ? dalModel.OutputTotalCount.Value : 0,
                            OutputCost = dalModel.TotalCost,
                        };
                        change += DocumentOutputDal.Instance.Add(output, db);

                        db.Commit();
                        // The cache is cleared after Commit so a concurrent Get does not cache the
                        // state from before the commit.
                        RemoveCache(dalModel.Id);
                    }
                }
            }
            return change;
        }

        /// <summary>
        /// 更新完成信息
        /// </summary>
        /// <param name="id"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public int UpdateComplete(int id, List<DocumentOutputDalModel> list)
        {
            var change = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    // If either row is missing, nothing is written and 0 is returned. The list is
                    // used without a null check.
                    var m = db.Document.Where(q => q.Id == id).FirstOrDefault();
                    var info = db.DocumentInfo.Where(q => q.Id == id).FirstOrDefault();
                    if (m != null && info != null)
                    {
                        //拆分统计
                        int backCount = list.Where(q => q.ColorType != ColorType.Color.GetValue()).Sum(q => q.PageCount);
                        // Every entry not marked Color counts as black. Example: entries of 4
                        // black pages costing 40 and 3 color pages costing 90 give backCount 4,
                        // colorCount 3, total 130 and OutputTotalCount 7.
                        int colorCount = list.Where(q => q.ColorType == ColorType.Color.GetValue()).Sum(q => q.PageCount);

                        //作业总金额计算
                        long total = list.Sum(q => q.OutputCost ?? 0);
                        // The old cost is read before RestCostAndAmount, which overwrites
                        // info.TotalCost for charged jobs. This lets the project be corrected by
                        // the old and new values.
                        long cost = info.TotalCost ?? 0;

                        //成本处理
                        RestCostAndAmount(m, info, total, backCount, colorCount, db);

                        //修改项目花费，作业可能属性项目修改（业务上没有修改操作）
                        if (info.ProjectInfo_Id != null)
                        {
                            // Takes the old cost off the project and adds the new one. Equal
                            // totals skip both calls.
                            if (cost != total)
                            {
                                ProjectInfoDal.Instance.UpdateMoney(info.ProjectInfo_Id.Value, -cost, db);
                                ProjectInfoDal.Instance.UpdateMoney(info.ProjectInfo_Id.Value, total, db);
                            }
                        }

                        //总计数
                        info.OutputTotalCount = backCount + colorCount;
                        // The total count is the sum of both counters, regardless of the count
                        // held before.
                        change += db.SaveChanges();

                        // The output rows for this job are written from the same list inside the
                        // same transaction.
                        DocumentOutputDal.Instance.AddOrUpdate(id, list, db);

                        db.Commit();
                        RemoveCache(id);
                    }
                }
            }
            return change;
        }

        /// <summary>
        /// 更新文档地址
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public int UpdateDocPath(DocumentDalModel dalModel)
        {
            var change = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var m = db.Document.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                    var info = db.DocumentInfo.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                    if (m != null && info != null)
                    {
                        //修改文件
                        if (!string.IsNullOrEmpty(dalModel.DocFilePath))
                        {
                            // Empty paths leave the stored values alone. PreviewType changes
                            // together with DocFilePath, and DocumentType together with
                            // PrintFilePath.
                            m.DocFilePath = dalModel.DocFilePath;
                            m.PreviewType = dalModel.PreviewType;
                        }
                        if (!string.IsNullOrEmpty(dalModel.PrintFilePath))
                        {
                            m.PrintFilePath = dalModel.PrintFilePath;
                            m.DocumentType = dalModel.DocumentType;
                        }
                        if (!string.IsNullOrEmpty(dalModel.TxtFilePath))
                        {
                            m.TxtFilePath = dalModel.TxtFilePath;
                        }

                        //供商ID
                        if (dalModel.PrintServiceId != info.PrintService_Id)
                        {
                            // The service Id takes the model's value whenever it differs from the
                            // stored one.
                            info.PrintService_Id = dalModel.PrintServiceId;
                        }
                        if (dalModel.FileBackupServiceId != null)
                        {
                            info.FileBackupService_Id = dalModel.FileBackupServiceId;
                            // Setting a backup service also marks the job as having an office
                            // copy. A null backup Id changes neither field.
                            info.IsOfficeCopy = 1;
                        }

                        change += db.SaveChanges();
                        db.Commit();

                        // The cache is cleared only when SaveChanges reported changed entries. An
                        // update that set the same values leaves the cache alone.
                        if (change > 0)
                        {
                            RemoveCache(dalModel.Id);
                        }
                    }
                }
            }
            return change;
        }

        /// <summary>
        /// 更新单据位置
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public int UpdateDocumentTxtpath(DocumentDalModel dalModel)
        {
            var change = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var m = db.Document.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                    var info = db.DocumentInfo.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                    if (m != null && info != null)
                    {
                        // TxtFilePath is written exactly as given, null or empty included, unlike
                        // UpdateDocPath, which ignores empty paths.
                        m.TxtFilePath = dalModel.TxtFilePath;

                        change += db.SaveChanges();
                        db.Commit();

                        if (change > 0)
                        {
                            RemoveCache(dalModel.Id);
                        }
                    }
                }
            }
            return change;
        }
        #endregion

        #region SDK 作业添加处理
        /// <summary>
        /// 添加作业 
        /// 添加后直接修改单据状态处理中
        /// </summary>
        /// <param name="dalModel"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public int AddSdkJob(DocumentDalModel dalModel, List<DocumentOutputDalModel> list)
        {
            var change = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    //作业数量
                    int total = list.Sum(q => q.PageCount);

                    // Inserted as in Add, but charged straight away from the output list instead
                    // of waiting for a later completion step.
                    Document m = new Document
                    {
                        DocNo = dalModel.DocNo,
                        ClientPrinterDrive = dalModel.ClientPrinterDrive,
                        ClientPrinterName = dalModel.ClientPrinterName,
                        ColorType = dalModel.ColorType,
                        Copies = dalModel.Copies,
                        DocFilePath = dalModel.DocFilePath,
                        PrintFilePath = dalModel.PrintFilePath,
                        TxtFilePath = dalModel.TxtFilePath,
                        DocumentStatus = dalModel.DocumentStatus,
                        DocumentType = dalModel.DocumentType,
                        JobType = dalModel.JobType,
                        Name = dalModel.Name,
                        PageCount = dalModel.PageCount,
                        PageHeight = dalModel.PageHeight,
                        PageWidth = dalModel.PageWidth,
                        PageSize = dalModel.PageSize,
                        PaperSource = dalModel.PaperSource,
                        PreviewType = dalModel.PreviewType,
                        PrintDirection = dalModel.PrintDirection,
                        SimpleDuplexType = dalModel.SimpleDuplexType,
                        User_Id = dalModel.UserId,
                        PrintFileSize = dalModel.PrintFileSize,
                        CreateTime = DateTime.Now
                    };
                    db.Document.Add(m);
                    // Needed to obtain m.Id, which the DocumentInfo row uses as its key.
                    change += db.SaveChanges();

                    // The quota amounts start at 0 and Timeout is not set, so the expiry checks
                    // never select these jobs. CostAndAmount below fills in the amounts actually
                    // deducted.
                    DocumentInfo info = new DocumentInfo
                    {
                        Id = m.Id,
                        Department_Id = dalModel.DepartmentId,
                        DepartmentName = dalModel.DepartmentName,
                        IsApproval = dalModel.IsApproval,
                        IsCharge = dalModel.IsCharge,
                        IsMoney = dalModel.IsMoney,
                        IsWatermark = dalModel.IsWatermark,
                        PrinterInfo_Id = dalModel.PrinterInfoId,
                        PrinterName = dalModel.PrinterName,
                        PrintService_Id = dalModel.PrintServiceId,
                        UserAccount = dalModel.UserAccount,
                        UserName = dalModel.UserName,
                        ProjectInfo_Id = dalModel.ProjectInfoId,
                        ProjectName = dalModel.ProjectName,
                        FileBackupService_Id = dalModel.FileBackupServiceId,
                        WatermarkStatus = dalModel.WatermarkStatus,
                        ApprovalStatus = dalModel.ApprovalStatus,
                        ApprovalUserId = dalModel.ApprovalUserId,
                        ApprovalUserAccount = dalModel.ApprovalUserAccount,
                        ApprovalUserName = dalModel.ApprovalUserName,
                        ApprovalText = dalModel.ApprovalText,
                        IsAmount = dalModel.IsAmount,
                        UserBlackAmount = 0,
                        UserColorAmount = 0,
                        IsSecret = dalModel.IsSecret,
                        IsOfficeCopy = dalModel.IsOfficeCopy,

                        OutputTotalCount = total,
                        OutputTime = DateTime.Now,
                    };
                    //计算总金额
                    if (info.IsMoney == 1 || info.IsCharge == 1)
                    {
                        // Example: entries of 10 black pages costing 50 and 2 color pages costing
                        // 40 give TotalCost 90 and OutputTotalCount 12. Without IsMoney or
                        // IsCharge, TotalCost stays unset and CostAndAmount moves no money.
                        long cost = list.Sum(q => q.OutputCost ?? 0);
                        info.TotalCost = cost;
                    }

                    db.DocumentInfo.Add(info);
                    change += db.SaveChanges();

                    int back = list.Where(q => q.ColorType != ColorType.Color.GetValue()).Sum(q => q.PageCount);
                    // Split the same way as in UpdateComplete: every entry not marked Color counts
                    // as black, so back is 10 and color is 2 in the example above.
                    int color = list.Where(q => q.ColorType == ColorType.Color.GetValue()).Sum(q => q.PageCount);
                    //成本处理
                    CostAndAmount(m, info, back, color, db);

                    //添加输出数量
                    DocumentOutputDal.Instance.AddOrUpdate(m.Id, list, db);

                    //已完成时修改项目
                    if (m.DocumentStatus == DocumentStatus.OutputComplete.GetValue())
                    {
                        // The project is credited only for jobs created already in OutputComplete
                        // that carry a cost.
                        if (info.ProjectInfo_Id != null && info.TotalCost != null)
                        {
                            ProjectInfoDal.Instance.UpdateMoney(info.ProjectInfo_Id.Value, info.TotalCost.Value, db);
                        }
                    }
                    db.Commit();
                    // The Id and CreateTime are copied back to the caller. Unlike Add, no cache
                    // entries are written for the new job.
                    dalModel.Id = m.Id;
                    dalModel.CreateTime = m.CreateTime;
                }
            }
            return change;
        }
        #endregion

        /// <summary>
        /// 刷新时效状态
        /// </summary>
        public int UpdateTimeoutStatus()
        {
            var change = 0;
            using (var db = CreateDbContext())
            {
                var now = DateTime.Now;
                // Selects every job at or below Printing whose Timeout has passed. Rows with a
                // null Timeout fail the comparison in SQL and are skipped.
                var idList = (from q in db.Document
                              join info in db.DocumentInfo on q.Id equals info.Id
                              where (q.DocumentStatus <= (int)DocumentStatus.Printing
                              && info.Timeout < now)
                              select q.Id).ToList();
                foreach (var id in idList)
                {
                    // Each id is checked again by the conditional update inside, so a job expired
                    // meanwhile by Get or GetPageList is skipped without a second refund.
                    UpdateTimeoutStatus(id, db);
                }
            }
            return change;
        }

        /// <summary>
        /// 取消文档
        /// </summary>
        /// <param name="m"></param>
        /// <param name="info"></param>
        /// <param name="db"></param>
        private void CancelDoc(Document m, DocumentInfo info, GalbeNexContext db)
        {
            //成本处理
            if (info.IsMoney == 1)
            {
                //退回
                if (info.TotalCost != null)
                {
                    if (info.TotalCost.Value > 0)
                    {
                        // Money is returned only for money-charged jobs with a positive stored
                        // cost.
                        UserMoneyDal.Instance.UpdateAddMoney(m.User_Id, info.TotalCost.Value, db);
                    }
                }
            }
            if (info.IsAmount == 1)
            {
                // Quota goes back under the job's own JobType, the type CostAndAmount deducted it under.
                UserAmountDal.Instance.AddAmount(m.User_Id, ColorType.Black.GetValue(), m.JobType, info.UserBlackAmount, db);
                UserAmountDal.Instance.AddAmount(m.User_Id, ColorType.Color.GetValue(), m.JobType, info.UserColorAmount, db);
            }
            #region 清空成本
            // A null TotalCost stays null and a set one becomes 0. These are only in-memory edits;
            // the caller's SaveChanges writes them.
            if (info.TotalCost != null)
            {
                info.TotalCost = 0;
            }
            info.UserBlackAmount = 0;
            info.UserColorAmount = 0;
            #endregion

            //审批中撤销后修改状态为已取消
            if (info.IsApproval == 1 && info.ApprovalStatus == ApprovalStatus.Wait.GetValue())
            {
                // Only a job still waiting for approval is marked cancelled. Approvals that were
                // already passed or rejected keep their status.
                info.ApprovalStatus = ApprovalStatus.Cancel.GetValue();
            }
        }

        /// <summary>
        /// 更新时效状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        protected int UpdateTimeoutStatus(int id, GalbeNexContext db)
        {
            // The status check in the SQL makes expiry happen only once. Only the call that moves
            // the row from at or below Printing to TimeoutCancelPrint sees a count above 0 and
            // performs the refund.
            string strSql = $"update {db.GetColumn("Document")} set " + db.GetColumn("DocumentStatus") + $"={DocumentStatus.TimeoutCancelPrint.GetValue()} where {db.GetColumn("Id")}={id} and " + db.GetColumn("DocumentStatus") + $"<={DocumentStatus.Printing.GetValue()}";
            // Enabled so that SaveChanges writes the edits CancelDoc makes to the loaded
            // DocumentInfo.
            db.Configuration.AutoDetectChangesEnabled = true;
            var change = 0;
            // Opens and commits its own transaction on the context it is given. When the job was
            // not expirable, no entities are loaded and 0 is returned.
            using (db.BeginTransaction())
            {
                if (db.Database.ExecuteSqlCommand(strSql) > 0)
                {
                    // The rows are loaded after the raw update. CancelDoc edits them, and the
                    // following save writes those edits inside the same transaction.
                    var m = db.Document.Where(q => q.Id == id).FirstOrDefault();
                    var info = db.DocumentInfo.Where(q => q.Id == id).FirstOrDefault();

                    //取消文档
                    CancelDoc(m, info, db);

                    change = db.SaveChanges();
                    db.Commit();
                    // The cache is cleared after Commit, matching the other writers.
                    RemoveCache(id);
                }
            }
            return change;
        }

        /// <summary>
        /// 修改供商ID
        /// </summary>
        /// <param name="id"></param>
        /// <param name="printServiceId"></param>
        /// <returns></returns>
        public int UpdatePrintServiceId(int id, int printServiceId)
        {
            var change = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                // Only the DocumentInfo row is touched. An Id without that row returns 0.
                var info = db.DocumentInfo.Where(q => q.Id == id).FirstOrDefault();
                if (info != null)
                {
                    info.PrintService_Id = printServiceId;
                    change += db.SaveChanges();
                }
            }

            return change;
        }

        /// <summary>
        /// 更新项目信息
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public int UpdateProjectInfo(DocumentDalModel dalModel)
        {
            var change = 0;

            //获取项目名称
            var projectName = "";
            // The project name is looked up before the context opens. A null ProjectInfoId or an
            // unknown project stores an empty name next to the given Id.
            if (dalModel.ProjectInfoId != null)
            {
                var projectDalModel = ProjectInfoDal.Instance.Get(dalModel.ProjectInfoId.Value);
                if (projectDalModel != null)
                {
                    projectName = projectDalModel.Name;
                }
            }

            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                var info = db.DocumentInfo.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                if (info != null)
                {
                    info.ProjectName = projectName;
                    info.ProjectInfo_Id = dalModel.ProjectInfoId;

                    change += db.SaveChanges();
                }
            }

            return change;
        }

        /// <summary>
        /// 更新打印信息
        /// </summary>
        /// <param name="dalModel"></param>
        /// <returns></returns>
        public int UpdatePrintJobInfo(DocumentDalModel dalModel)
        {
            var change = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                var m = db.Document.Where(q => q.Id == dalModel.Id).FirstOrDefault();
                if (m != null)
                {
                    // Overwrites duplex, color and copies on the Document row only. The cost and
                    // quota already recorded on DocumentInfo are not recalculated here.
                    m.SimpleDuplexType = dalModel.SimpleDuplexType;
                    m.ColorType = dalModel.ColorType;
                    m.Copies = dalModel.Copies;

                    change += db.SaveChanges();
                }
            }

            return change;
        }

        #region 管理员操作
        /// <summary>
        /// Cancels every job of the user that is still at or below Printing, with refunds, using
        /// the caller's context. Any transaction and commit belong to the caller.
        /// </summary>
        internal int CancelUserPrint(int userId, GalbeNexContext db)
        {
            var list = (from doc in db.Document
                        join info in db.DocumentInfo on doc.Id equals info.Id
                        where (doc.DocumentStatus <= (int)DocumentStatus.Printing && doc.User_Id == userId)
                        select doc.Id).ToList();
            return CancelPrint(list, db);
        }

        /// <summary>
        /// Clears the quota recorded on the user's active quota-charged jobs without returning it
        /// to the user. A later cancel or timeout of those jobs then refunds no quota.
        /// </summary>
        internal int ResetUserAmount(int userId, GalbeNexContext db)
        {
            var change = 0;
            var list = (from doc in db.Document
                        join info in db.DocumentInfo on doc.Id equals info.Id
                        where (doc.User_Id == userId && doc.DocumentStatus <= (int)DocumentStatus.Printing
                        && info.IsAmount == 1 && (info.UserBlackAmount > 0 || info.UserColorAmount > 0))
                        select doc.Id).ToList();
            db.Configuration.AutoDetectChangesEnabled = true;
            foreach (var id in list)
            {
                var m = db.Document.Where(q => q.Id == id).FirstOrDefault();
                var info = db.DocumentInfo.Where(q => q.Id == id).FirstOrDefault();
                // The status and amounts are checked again on the loaded rows, and each job is
                // saved on its own, so change counts one entry per cleared job.
                if (m.DocumentStatus <= DocumentStatus.Printing.GetValue() && info.IsAmount == 1)
                {
                    if (info.UserBlackAmount > 0 || info.UserColorAmount > 0)
                    {
                        info.UserBlackAmount = 0;
                        info.UserColorAmount = 0;
                        change += db.SaveChanges();
                        RemoveCache(m.Id);
                    }
                }
            }
            return change;
        }

        /// <summary>
        /// Same reset as ResetUserAmount, but it selects active quota-charged jobs by department
        /// instead of by user.
        /// </summary>
        internal int ResetDepartmentAccount(int depId, GalbeNexContext db)
        {
            var change = 0;
            var list = (from doc in db.Document
                        join info in db.DocumentInfo on doc.Id equals info.Id
                        where (info.Department_Id == depId && doc.DocumentStatus <= (int)DocumentStatus.Printing
                         && info.IsAmount == 1 && (info.UserBlackAmount > 0 || info.UserColorAmount > 0))
                        select doc.Id).ToList();
            db.Configuration.AutoDetectChangesEnabled = true;

            foreach (var id in list)
            {
                var m = db.Document.Where(q => q.Id == id).FirstOrDefault();
                var info = db.DocumentInfo.Where(q => q.Id == id).FirstOrDefault();
                if (m.DocumentStatus <= DocumentStatus.Printing.GetValue() && info.IsAmount == 1)
                {
                    if (info.UserBlackAmount > 0 || info.UserColorAmount > 0)
                    {
                        info.UserBlackAmount = 0;
                        info.UserColorAmount = 0;
                        change += db.SaveChanges();
                        RemoveCache(m.Id);
                    }
                }
            }
            return change;
        }

        /// <summary>
        /// Same reset for every active quota-charged job in the database. The loaded row is not
        /// checked again before it is cleared.
        /// </summary>
        internal int ResetAccount(GalbeNexContext db)
        {
            var change = 0;
            var list = (from doc in db.Document
                        join info in db.DocumentInfo on doc.Id equals info.Id
                        where (doc.DocumentStatus <= (int)DocumentStatus.Printing && info.IsAmount == 1 &&
                        (info.UserBlackAmount > 0 || info.UserColorAmount > 0))
                        select doc.Id).ToList();
            db.Configuration.AutoDetectChangesEnabled = true;
            foreach (var id in list)
            {
                var info = db.DocumentInfo.Where(q => q.Id == id).FirstOrDefault();
                info.UserBlackAmount = 0;
                info.UserColorAmount = 0;
                change += db.SaveChanges();
                RemoveCache(id);
            }
            return change;
        }

        /// <summary>
        /// Applies one approval decision to a batch of jobs. A job not found in Approval status is
        /// skipped, and its list entry is left as the caller passed it.
        /// </summary>
        public int Approval(List<DocumentDalModel> list, ApprovalStatus status)
        {
            var change = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    foreach (var dalModel in list)
                    {
                        #region 修改状态
                        // Only jobs still Approval are touched, so approving the same job
                        // twice changes nothing the second time.
                        var m = db.Document.Where(q => q.Id == dalModel.Id && q.DocumentStatus == (int)DocumentStatus.Approval).FirstOrDefault();
                        if (m != null)
                        {
                            // The approval status is set before CancelDoc runs, so for Reject,
                            // CancelDoc's Wait check no longer matches and the stored Reject is
                            // kept.
                            var info = db.DocumentInfo.Where(q => q.Id == m.Id).FirstOrDefault();
                            info.ApprovalStatus = status.GetValue();
                            // Pass moves the job to Printing. Any other status moves it to
                            // ApprovalRefusal, and only Reject also refunds.
                            m.DocumentStatus = status == ApprovalStatus.Pass ? DocumentStatus.Printing.GetValue() : DocumentStatus.ApprovalRefusal.GetValue();

                            //审核失败退回
                            if (status == ApprovalStatus.Reject)
                            {
                                // A rejected job is refunded through CancelDoc. Other refusal
                                // values change the status without returning money or quota.
                                CancelDoc(m, info, db);
                            }

                            change += db.SaveChanges();
                            db.Commit();
                            RemoveCache(m.Id);

                            // The caller's entry is filled from the stored rows, so after the call
                            // it carries the job's new status, owner, printer and approver
                            // details.
                            dalModel.DocumentStatus = m.DocumentStatus;
                            dalModel.DocNo = m.DocNo;
                            dalModel.Name = m.Name;
                            dalModel.UserId = m.User_Id;
                            dalModel.UserAccount = info.UserAccount;
                            dalModel.UserName = info.UserName;
                            dalModel.PrintServiceId = info.PrintService_Id;
                            dalModel.PrinterInfoId = info.PrinterInfo_Id;
                            dalModel.PrinterName = info.PrinterName;
                            dalModel.ApprovalUserId = info.ApprovalUserId;
                            dalModel.ApprovalUserAccount = info.ApprovalUserAccount;
                            dalModel.ApprovalUserName = info.ApprovalUserName;
                        }
                        #endregion
                    }
                }
            }
            return change;
        }

        /// <summary>
        /// Cancels a job that has already reached OutputComplete and refunds its money and quota. A
        /// job in any other status is left alone, and false is returned.
        /// </summary>
        public bool CancelPrint(int id)
        {
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;

                // Unlike the list overload, this update matches only OutputComplete. A job at or
                // below Printing cannot be cancelled through this method.
                string strSql = $@"update {db.GetColumn("Document")} set {db.GetColumn("DocumentStatus")}={DocumentStatus.CancelPrint.GetValue()} where {db.GetColumn("Id")}={id} and {db.GetColumn("DocumentStatus")}={DocumentStatus.OutputComplete.GetValue()}";

                //修改状态
                int cur = db.Database.ExecuteSqlCommand(strSql);
                // As elsewhere, refunds happen only when this call changed the row, so repeated
                // calls for the same job refund once.
                if (cur > 0)
                {
                    Document m = db.Document.Where(q => q.Id == id).FirstOrDefault();
                    DocumentInfo info = db.DocumentInfo.Where(q => q.Id == id).FirstOrDefault();
                    //退回扣款
                    if (info.IsMoney == 1)
                    {
                        if (info.TotalCost != null)
                        {
                            if (info.TotalCost.Value > 0)
                            {
                                UserMoneyDal.Instance.UpdateAddMoney(m.User_Id, info.TotalCost.Value, db);
                            }
                        }
                    }

                    if (info.IsAmount == 1)
                    {
                        UserAmountDal.Instance.AddAmount(m.User_Id, ColorType.Black.GetValue(), m.JobType, info.UserBlackAmount, db);
                        UserAmountDal.Instance.AddAmount(m.User_Id, ColorType.Color.GetValue(), m.JobType, info.UserColorAmount, db);
                    }

                    // TotalCost becomes null and both recorded amounts become 0, matching the list
                    // overload of CancelPrint.
                    info.TotalCost = null;
                    info.UserBlackAmount = 0;
                    info.UserColorAmount = 0;
                    db.SaveChanges();
                    RemoveCache(id);
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
