/*
 * Business layer over Dal.DradevioDal for node records: node-to-user and node-to-account links,
 * node-to-document-number entries keyed by job id, and scan information. Write methods map the
 * incoming DTO to its Dal model with AutoMapperMapper.MapTo, call the matching
 * DradevioDal.Instance method and turn the returned count into a bool; lookups map the Dal result
 * back or pull out a single field. Every method catches any exception, logs its message with
 * LogUtils.Error and returns a sentinel instead of throwing: false for writes, null for object and
 * string lookups, 0 for integer lookups. The MapTo calls depend on the type pairs set up in the
 * constructor.
 */
using System.Collections.Generic;
using CSR.Logs;
using GalbeNex.Business.Common;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 柯尼卡美能DP服务端业务逻辑
    /// </summary>
    public class DradevioBll:BaseBll
    {
        /// <summary>
        /// Shared instance built when the type is initialised; the constructor stays public, so
        /// extra instances can still be created and each one repeats the mapper setup.
        /// </summary>
        public static readonly DradevioBll Instance = new DradevioBll();

        public DradevioBll()
        {
            // Sets up the DTO-to-Dal direction for the four models that the Add and Update methods
            // convert before writing.
            AutoMapperMapper.CreateMapper<MfpNodeUserModel, MfpNodeUserDalModel>();
            AutoMapperMapper.CreateMapper<MfpNodeAccountModel, MfpNodeAccountDalModel>();
            AutoMapperMapper.CreateMapper<MfpNodeDocNoModel, MfpNodeDocNoDalModel>();
            AutoMapperMapper.CreateMapper<MfpScanInfoModel, MfpScanInfoDalModel>();

            // Dal-to-DTO direction, needed only by the lookups that return a whole model:
            // GetUserByNode and the scan lookups.
            AutoMapperMapper.CreateMapper<MfpNodeUserDalModel, MfpNodeUserModel>();
            AutoMapperMapper.CreateMapper<MfpScanInfoDalModel, MfpScanInfoModel>();

            // List-to-list pair; GetMfpScanList still maps its list one item at a time with the
            // element pair.
            AutoMapperMapper.CreateMapper<List<MfpScanInfoDalModel>, List<MfpScanInfoModel>>();
        }

        /// <summary>
        /// 添加打印机用户关系
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool AddNodeUser(MfpNodeUserModel vm)
        {
            // Succeeds only when the Dal call returns a value above 0; a return of 0 and a thrown
            // exception both come back as false.
            try
            {
                var model = AutoMapperMapper.MapTo<MfpNodeUserDalModel>(vm);//映射Dal层Model
                return Dal.DradevioDal.Instance.AddNodeUser(model)>0;
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【AddNodeUID】异常信息：" + ex.Message);
                return false;
            }

        }
        /// <summary>
        /// 用户登录时，获取对应关系表信息
        /// </summary>
        /// <param name="node">客户端IP</param>
        /// <returns></returns>
        public MfpNodeUserModel GetUserByNode(string node)
        {
            try
            {
                // A null from the Dal means no relation exists for this node, so the caller gets
                // null without a mapping attempt.
                var model = Dal.DradevioDal.Instance.GetUserByNode(node);
                if (model==null)
                {
                    return null;
                }
                return AutoMapperMapper.MapTo<MfpNodeUserModel>(model);
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【GetUserByNode】异常信息：" + ex.Message);
                return null;
            }

        }
        /// <summary>
        /// 获取Node对应的最大UID
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        public int GetMaxUIDByNode(string node)
        {
            try
            {
                // Whatever the Dal returns is passed through; after an exception the result is 0,
                // indistinguishable from a stored value of 0.
                return Dal.DradevioDal.Instance.GetMaxUIDByNode(node);
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【GetMaxUIDByNode】异常信息：" + ex.Message);
                return 0;
            }
        }
        /// <summary>
        /// 添加打印机-用户账户对应关系
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool AddNodeAccount(MfpNodeAccountModel vm)
        {
            try
            {
                var model = AutoMapperMapper.MapTo<MfpNodeAccountDalModel>(vm);//映射Dal层Model
                return Dal.DradevioDal.Instance.AddNodeAccount(model) > 0;
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【AddNodeAccount】异常信息：" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 根据NODE-ACCOUNT获取对应UID信息
        /// </summary>
        /// <param name="node">客户端IP</param>
        /// <param name="account">用户账户名</param>
        /// <returns></returns>
        public int GetUserIdByParam(string node, string account)
        {
            try
            {
                // Only MfpUID is read from the Dal record; both "no matching node/account pair"
                // and an exception give 0, so 0 must not be treated as a valid UID.
                var model = Dal.DradevioDal.Instance.GetUserIdByParam(node, account);
                if (model==null)
                {
                    return 0;
                }
                return model.MfpUID;
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【GetUserIdByParam】异常信息：" + ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// 根据NODE-MfpUID获取对应ACCOUNT信息
        /// </summary>
        /// <param name="node">客户端IP</param>
        /// <param name="uid">对应的UID</param>
        /// <returns></returns>
        public string GetAccountByParam(string node ,int uid)
        {
            try
            {
                // Returns only the Account field; null covers both a missing record and a failure.
                var model = Dal.DradevioDal.Instance.GetAccountByParam(node, uid);
                if (model==null)
                {
                    return null;
                }
                return model.Account;
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【GetAccountByParam】异常信息：" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// 添加打印机-文档编号对应关系
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool AddNodeDocNo(MfpNodeDocNoModel vm)
        {
            try
            {
                // vm is dereferenced here inside the try, so a null argument is logged as an error
                // and yields false.
                LogUtils.Debug("【AddNodeDocNo】添加【打印机-文档】关系记录，文档编号：" + vm.DocNo);
                var model = AutoMapperMapper.MapTo<MfpNodeDocNoDalModel>(vm);//映射Dal层Model
                return Dal.DradevioDal.Instance.AddNodeDocNo(model) > 0;
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【AddNodeDocNo】异常信息：" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 根据客户端打印机NODE和JobId获取文档编号
        /// </summary>
        /// <param name="node">客户端IP</param>
        /// <param name="jobId">打印激活标示ID</param>
        /// <returns></returns>
        public string GetDocNoByParam(string node, string jobId)
        {
            try
            {
                // Reads and then consumes the entry: after the doc number is taken, the record is
                // deleted by its Id, so a second call with the same node and jobId returns null
                // unless another matching record exists.
                var model=Dal.DradevioDal.Instance.GetDocNoByParam(node,jobId);
                if (model==null)
                {
                    return null;
                }
                var docNo = model.DocNo;
                LogUtils.Debug("【GetDocNoByParam】根据打印机IP【"+node+"】、JobId【"+jobId+"】获取文档编号【"+docNo+"】成功");
                // The delete result is not checked; if the delete throws, the catch returns null
                // even though the doc number was already read.
                Dal.DradevioDal.Instance.DeleteMfpNodeDocNo(model.Id);
                return docNo;
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【GetDocNoByParam】异常信息：" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// 添加扫描信息
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool AddScanInfo(MfpScanInfoModel vm)
        {
            try
            {
                var model = AutoMapperMapper.MapTo<MfpScanInfoDalModel>(vm);//映射Dal层Model
                return Dal.DradevioDal.Instance.AddScanInfo(model) > 0;
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【AddScanInfo】异常信息：" + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 获取MFP扫描列表
        /// </summary>
        /// <returns></returns>
        public List<MfpScanInfoModel> GetMfpScanList()
        {
            try
            {
                // A null list from the Dal gives null, while an empty list gives an empty list, so
                // callers see two different "nothing" values.
                var list = Dal.DradevioDal.Instance.GetMfpScanList();
                if (list==null)
                {
                    return null;
                }
                var model=new List<MfpScanInfoModel>();
                foreach (var mfpScanInfoDalModel in list)
                {
                    model.Add(AutoMapperMapper.MapTo<MfpScanInfoModel>(mfpScanInfoDalModel));
                }
                return model;
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【MfpScanInfoModel】异常信息：" + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// 根据NODE和JobID获取对应MFP扫描信息
        /// </summary>
        /// <param name="node"></param>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public MfpScanInfoModel GetMfpScanByParam(string node, string jobId)
        {
            try
            {
                // Same node-plus-jobId key as GetDocNoByParam, but this lookup leaves the record
                // in place.
                var model=Dal.DradevioDal.Instance.GetMfpScanByParam(node,jobId);
                if (model==null)
                {
                    return null;
                }
                return AutoMapperMapper.MapTo<MfpScanInfoModel>(model);
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【GetMfpScanByParam】异常信息：" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// 更新扫描信息
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public bool UpdateMfpScanInfo(MfpScanInfoModel vm)
        {
            try
            {
                // The mapped model carries the DTO's key fields, which the Dal update uses to pick
                // the row; success means a positive return value.
                var model = AutoMapperMapper.MapTo<MfpScanInfoDalModel>(vm);//映射Dal层Model
                return Dal.DradevioDal.Instance.UpdateMfpScanInfo(model) > 0;
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【UpdateMfpScanInfo】异常信息：" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// 删除nodeMfpJob表中已使用记录
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteMfpScanInfo(int id)
        {
            try
            {
                // The id is passed straight through; a value that matches no row returns 0 and
                // therefore false.
                return Dal.DradevioDal.Instance.DeleteMfpScanInfo(id) > 0;
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【DeleteMfpScanInfo】异常信息：" + ex.Message);
                return false;
            }
        }
    }
}
