/*
 * Stores and looks up the records that link an MFP node to a user, to numbered accounts, to print
 * job numbers and to scan jobs, opening a new database context for every call. Add methods turn a
 * DalModel into an entity through the mappings registered in the constructor, so those mappings
 * must exist before any Add runs. Read methods build DalModels directly inside the query and
 * return null when nothing matches. Account numbers on a node come from GetMaxUIDByNode as the
 * current maximum plus one, and numbering restarts at 1 once it would pass 32000. Write methods
 * return the row count reported by SaveChanges.
 */
using CSR.Common;
using CSR.Logs;
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    public class DradevioDal : BaseDal
    {
        /// <summary>
        /// Registers the four DalModel-to-entity mappings that MapTo needs in AddNodeUser,
        /// AddNodeAccount, AddNodeDocNo and AddScanInfo. The readers and UpdateMfpScanInfo build or
        /// edit entities by hand and do not use them.
        /// </summary>
        public DradevioDal()
        {
            AutoMapperMapper.CreateMapper<MfpNodeUserDalModel, MfpNodeUser>();
            AutoMapperMapper.CreateMapper<MfpNodeAccountDalModel, MfpNodeAccount>();
            AutoMapperMapper.CreateMapper<MfpNodeDocNoDalModel, MfpNodeDocNo>();
            AutoMapperMapper.CreateMapper<MfpScanInfoDalModel, MfpScanInfo>();
        }

        /// <summary>
        /// 新增数码复合机关联用户记录
        /// </summary>
        /// <returns></returns>
        public int AddNodeUser(MfpNodeUserDalModel vm)
        {
            var result = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                // Every row already stored for this node is marked deleted, so after the single
                // SaveChanges the node keeps only the link added by this call. The result counts
                // the deletions plus the insert, so two old rows give 3.
                var oldNodeUser = db.MfpNodeUser.Where(p => p.MfpNode == vm.MfpNode);
                var newNodeUser = AutoMapperMapper.MapTo<MfpNodeUser>(vm);
                if (oldNodeUser != null)
                {
                    //将重复的项，设置为删除标识
                    oldNodeUser.ToList().ForEach(p => db.Entry(p).State = System.Data.Entity.EntityState.Deleted);
                }
                db.MfpNodeUser.Add(newNodeUser);
                result += db.SaveChanges();
            }
            return result;
        }

        /// <summary>
        /// 获取关联用户实体
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public MfpNodeUserDalModel GetUserByNode(string node)
        {
            MfpNodeUserDalModel result = null;
            using (var db = CreateDbContext())
            {
                // Joins each link to its user and keeps only links whose user is in the normal
                // state, so a link to a deleted user returns null just as an unknown node does. If
                // several links match, the first row the database returns is used.
                result = db.MfpNodeUser.Join(db.User,
                    m => m.UserId,
                    u => u.Id,
                    (m, u) => new
                    {
                        m = m,
                        u = u
                    }).Where(h => h.u.IsDelete == (int)DataStatus.Normal && h.m.MfpNode == node).Select(h => new MfpNodeUserDalModel()
                    {
                        Id = h.m.Id,
                        UserId = h.m.UserId,
                        MfpNode = h.m.MfpNode,
                        Account = h.m.Account,
                        Name = h.m.Name,
                        Email = h.m.Email
                    }).FirstOrDefault();
                if (result != null && db.DatabaseType == Enums.DatabaseType.Oracle)
                {
                    if (!string.IsNullOrEmpty(result.Email))
                    {
                        result.Email = "";  //由于oracle数据库中无法存储空字符，所以这里将其设置为泼符，后面的数据效验中进行掺杂
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 根据节点获取账户号ID
        /// </summary>
        /// <returns></returns>
        public int GetMaxUIDByNode(string node)
        {
            int uid = 1;  //账户号基数为1
            using (var db = CreateDbContext())
            {
                // The count comes first because Max over an empty set of a non-nullable int throws
                // in Entity Framework. With UIDs 1, 2 and 7 on the node the result is 8, and with
                // no rows it is the base value 1.
                var count = db.MfpNodeAccount.Where(p => p.MfpNode == node).Count();
                if (count > 0)
                {
                    var maxUID = db.MfpNodeAccount.Where(p => p.MfpNode == node).Max(p => p.MfpUID);
                    uid += maxUID;
                }
            }
            return uid;
        }

        /// <summary>
        /// 添加设备账户号实体
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public int AddNodeAccount(MfpNodeAccountDalModel vm)
        {
            var result = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                // An account already registered on this node is left unchanged and 1 is returned.
                // A successful insert also returns 1, so callers cannot tell the two cases apart.
                var oldNodeUser = db.MfpNodeAccount.Where(p => p.MfpNode == vm.MfpNode && p.Account == vm.Account).FirstOrDefault();
                if (oldNodeUser != null)
                {
                    return 1;
                }
                // The next UID is read through a separate context, so it only sees rows that are
                // already saved.
                var nextIndentity = GetMaxUIDByNode(vm.MfpNode);
                // UIDs stay at or below 32000. When the highest stored UID is 32000 the next one
                // would be 32001, so the node's numbering restarts instead.
                if (nextIndentity <= 32000)
                {
                    vm.MfpUID = nextIndentity;
                    var newNodeUser = AutoMapperMapper.MapTo<MfpNodeAccount>(vm);
                    db.MfpNodeAccount.Add(newNodeUser);
                    result += db.SaveChanges();
                }
                else
                {
                    // Deleting every account row of the node and inserting the new one at UID 1
                    // both run inside the context's transaction, and Commit follows both saves.
                    // Only the insert's save is added to result, so a restart returns 1. Any UID
                    // handed out before the restart no longer resolves through GetAccountByParam.
                    using (db.BeginTransaction())
                    {
                        LogUtils.Debug("【AddNodeAccount】准备执行批量删除操作，当前准备插入的内容：" + JsonUtils.Serialize(vm), true);
                        //清空此打印机下的所有UID数据
                        db.MfpNodeAccount.Where(p => p.MfpNode == vm.MfpNode).ToList().ForEach(p => db.Entry(p).State = System.Data.Entity.EntityState.Deleted);
                        db.SaveChanges();
                        var newNodeUser = AutoMapperMapper.MapTo<MfpNodeAccount>(vm);
                        newNodeUser.MfpUID = 1;
                        db.MfpNodeAccount.Add(newNodeUser);
                        result += db.SaveChanges();
                        db.Commit();
                    }
                }
            }
            return result;

        }

        /// <summary>
        /// 获取账户号实体
        /// </summary>
        /// <param name="node"></param>
        /// <param name="account">原始账户号id字符串</param>
        /// <returns></returns>
        public MfpNodeAccountDalModel GetUserIdByParam(string node, string account)
        {
            MfpNodeAccountDalModel result = null;
            using (var db = CreateDbContext())
            {
                // Finds the row by the raw account string. GetAccountByParam does the reverse
                // lookup, from a UID back to the account.
                result = db.MfpNodeAccount.Where(m => m.MfpNode == node && m.Account == account).Select(m => new MfpNodeAccountDalModel()
                {
                    Id = m.Id,
                    MfpNode = m.MfpNode,
                    Account = m.Account,
                    MfpUID = m.MfpUID
                }).FirstOrDefault();
            }
            return result;
        }

        /// <summary>
        /// 根据账户号整数获取账户号实体
        /// </summary>
        /// <param name="node"></param>
        /// <param name="uid">账户号整数</param>
        /// <returns></returns>
        public MfpNodeAccountDalModel GetAccountByParam(string node, int uid)
        {
            MfpNodeAccountDalModel result = null;
            using (var db = CreateDbContext())
            {
                // Turns a numeric UID on a node back into its account row. It returns null for a
                // UID that was never issued or was cleared by a restart.
                result = db.MfpNodeAccount.Where(m => m.MfpNode == node && m.MfpUID == uid).Select(m => new MfpNodeAccountDalModel()
                {
                    Id = m.Id,
                    MfpNode = m.MfpNode,
                    Account = m.Account,
                    MfpUID = m.MfpUID
                }).FirstOrDefault();
            }
            return result;
        }

        /// <summary>
        /// 新增打印作业会话记录
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public int AddNodeDocNo(MfpNodeDocNoDalModel vm)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                //由于打印作业返回MFP的作业号有重复，这里需要将旧的进行删除，并且添加上新的
                var oldInfo = db.MfpNodeDocNo.Where(q => q.MfpNode == vm.MfpNode && q.JobId == vm.JobId).FirstOrDefault();
                if (oldInfo != null)
                {
                    db.Entry(oldInfo).State = System.Data.Entity.EntityState.Deleted;
                    db.SaveChanges();
                }
                var newInfo = AutoMapperMapper.MapTo<MfpNodeDocNo>(vm);
                db.MfpNodeDocNo.Add(newInfo);
                result += db.SaveChanges();
            }
            return result;
        }

        /// <summary>
        /// 获取打印作业会话实体
        /// </summary>
        /// <param name="node"></param>
        /// <param name="jobId">作业号</param>
        /// <returns></returns>
        public MfpNodeDocNoDalModel GetDocNoByParam(string node, string jobId)
        {
            MfpNodeDocNoDalModel result = null;
            using (var db = CreateDbContext())
            {
                result = db.MfpNodeDocNo.Where(m => m.MfpNode == node && m.JobId == jobId).Select(m => new MfpNodeDocNoDalModel()
                {
                    Id = m.Id,
                    MfpNode = m.MfpNode,
                    JobId = m.JobId,
                    DocNo = m.DocNo
                }).FirstOrDefault();
            }
            return result;
        }

        /// <summary>
        /// 新增扫描作业
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public int AddScanInfo(MfpScanInfoDalModel vm)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                // There is no duplicate check, so every call inserts a row. If a node and job ID
                // repeat, GetMfpScanByParam returns only the first match.
                var newInfo = AutoMapperMapper.MapTo<MfpScanInfo>(vm);
                db.MfpScanInfo.Add(newInfo);
                result += db.SaveChanges();
            }
            return result;
        }

        public List<MfpScanInfoDalModel> GetMfpScanList()
        {
            List<MfpScanInfoDalModel> result = null;
            using (var db = CreateDbContext())
            {
                // Loads every scan row for every node, with no filter and no paging.
                result = db.MfpScanInfo.Select(m => new MfpScanInfoDalModel()
                {
                    Id = m.Id,
                    Node = m.Node,
                    JcfJobId = m.JcfJobId,
                    JobID = m.JobID,
                    Color = m.Color,
                    pageCount = m.pageCount,
                    FlieType = m.FlieType,
                    JobTicketId = m.JobTicketId
                }).ToList();
            }
            return result;
        }

        public MfpScanInfoDalModel GetMfpScanByParam(string node, string jobId)
        {
            MfpScanInfoDalModel result = null;
            using (var db = CreateDbContext())
            {
                result = db.MfpScanInfo.Where(m => m.Node == node && m.JobID == jobId).Select(m => new MfpScanInfoDalModel()
                {
                    Id = m.Id,
                    Node = m.Node,
                    JcfJobId = m.JcfJobId,
                    JobID = m.JobID,
                    Color = m.Color,
                    pageCount = m.pageCount,
                    FlieType = m.FlieType,
                    JobTicketId = m.JobTicketId
                }).FirstOrDefault();
            }
            return result;
        }


        public int UpdateMfpScanInfo(MfpScanInfoDalModel vm)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                // With change detection on, SaveChanges picks up the page count edit on the
                // tracked entity even though no entity state is set explicitly.
                db.Configuration.AutoDetectChangesEnabled = true;
                var oldInfo = db.MfpScanInfo.Where(p => p.Node == vm.Node && p.JobID == vm.JobID).FirstOrDefault();
                if (oldInfo != null)
                {
                    // Only pageCount is copied and the other fields of vm are ignored. When no row
                    // matches, SaveChanges has nothing to write and 0 is returned.
                    oldInfo.pageCount = vm.pageCount;
                }
                result += db.SaveChanges();
            }
            return result;
        }

        public int DeleteMfpNodeDocNo(int id)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                // Returns 1 when the row was deleted and 0 when no row has this id.
                var oldInfo = db.MfpNodeDocNo.Where(q => q.Id == id).FirstOrDefault();
                if (oldInfo != null)
                {
                    db.Entry(oldInfo).State = System.Data.Entity.EntityState.Deleted;
                    result += db.SaveChanges();
                }
            }
            return result;
        }

        public int DeleteMfpScanInfo(int id)
        {
            int result = 0;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                // Returns 1 when the row was deleted and 0 when no row has this id.
                var oldInfo = db.MfpScanInfo.Where(q => q.Id == id).FirstOrDefault();
                if (oldInfo != null)
                {
                    db.Entry(oldInfo).State = System.Data.Entity.EntityState.Deleted;
                    result += db.SaveChanges();
                }
            }
            return result;
        }

        /// <summary>
        /// The shared instance is created when the type is initialized, and its constructor
        /// registers the mappings at that point. The constructor is public, so other instances can
        /// still be created.
        /// </summary>
        public static readonly DradevioDal Instance = new DradevioDal();
    }
}
