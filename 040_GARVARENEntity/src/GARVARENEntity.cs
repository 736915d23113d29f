/*
 * Declares enums shared across the entity layer for job kinds, event and document types, queue
 * status and type, printer brands, local-login identification and user limit types.
 */
using System;

namespace GARVAREN.Entity
{
    #region GARVAREN.WebService.Entities

    /// <summary>
    /// 任务类型
    /// </summary>
    [Serializable]
    public enum JobType
    {
        Print = 1,
        Scan = 2,
        Copy = 3,
        Fax = 4,
        /// <summary>
        /// Each alias below shares its value with Print, Scan, Copy or Fax, so ToString on such a
        /// value may give any of the matching names; Fax has no Chinese alias.
        /// </summary>
        PrintDoc = Print,
        ScanDoc = Scan,
        CopyDoc = Copy,
        FaxDoc = Fax,
        打印 = Print,
        扫描 = Scan,
        复印 = Copy
    }

    public enum event_type
    {
        /// <summary>
        /// Members take implicit values from 0 in order, all being 0 and sign_change 6, so
        /// inserting a member shifts every later number.
        /// </summary>
        all,
        brand,
        upgrade,
        info_update,//升级的是文档解析能力
        config_change,
        analy_change,
        sign_change,//升级的是签名能力
    }

    public enum document_type
    {
        getdocument,

        print,

        reprint,

        cancel,

        changeprintpara,
    }

        #endregion

	/// <summary>
	/// 队列状态
	/// </summary>
    public enum QueueStatus
    {
        None,                       //无
        Running,                    //进行中
        Success,                    //成功
        Failure,                    //失败
    }
	/// <summary>
	/// 打印机厂家
	/// </summary>
    public enum PrinterBrand
    {
        DradeVio = 1,
        Samsung = 2,
        Ralvirix = 3,
        HP = 4,
        FujiXerox = 5,
        Canon = 6,
        Sharp = 7,
        Epson = 8,
        /// <summary>
        /// Value 9 is skipped, so casting 9 yields no named brand.
        /// </summary>
        Lenovo = 10
    }
	/// <summary>
	/// 队列类型
	/// </summary>
    public enum QueueType
    {
        WaterMark = 1,
    }

	/// <summary>
	/// 本地登陆账户唯一识别类型
	/// </summary>
    public enum LocalAuthType
    {
        LoginName = 1,
        ClientIp = 2,
        PcName = 3,
        CardNo = 4,
        ClientMac = 5,

    }
    /// <summary>
    /// 用户限制类型
    /// </summary>
    public enum LimitType
    {
        /// <summary>
        /// 打印张数限制
        /// </summary>
        Counter = 1,
        /// <summary>
        /// 打印计费限制
        /// </summary>
        Billing = 2
    }
}
