/*
 * Two data holders for status information. StatusInfo carries the ThisItem and TotalStatus
 * DefineItems plus an ErrorInfoList. StatusErrorInfo carries the ThisItem, ProcessName and
 * StatusID DefineItems together with a Result and a Fault from the common definitions. Neither
 * class checks or copies anything: every property reads and writes its backing field directly, and
 * every field stays null until assigned.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.StatusInfoNS
{
  public class StatusInfo
  {
    #region private members

    /// <summary>
    /// Web A
    /// <br />WAvZX|C^</summary>
    private CheckData.DefineItem m_ThisItem;

    /// <summary>
    /// 
    /// <br />S</summary>
    private CheckData.DefineItem m_TotalStatus;

    /// <summary>
    /// G[n
    /// <br />G[n[GXg</summary>
    private ErrorInfoList m_ErrorInfoList;

    #endregion

    #region constructor

    /// <summary>
    /// Nothing is created here, so ErrorInfoList and both DefineItems are null on a new instance
    /// and must be assigned before a caller dereferences them.
    /// </summary>
    public StatusInfo()
    {
    }

    #endregion

    #region public properties

    /// <summary>Web A</summary>
    public CheckData.DefineItem ThisItem
    {
      get { return m_ThisItem; }
      set { m_ThisItem = value; }
    }

    /// <summary></summary>
    public CheckData.DefineItem TotalStatus
    {
      get { return m_TotalStatus; }
      set { m_TotalStatus = value; }
    }

    /// <summary>G[n</summary>
    public ErrorInfoList ErrorInfoList
    {
      get { return m_ErrorInfoList; }
      // The setter keeps the reference it is given, so the list object is shared with whoever
      // assigned it.
      set { m_ErrorInfoList = value; }
    }

    #endregion
  }

  public class StatusErrorInfo
  {
    #region private members

    /// <summary>
    /// Web A
    /// <br />WAvZX|C^</summary>
    private CheckData.DefineItem m_ThisItem;

    /// <summary>
    /// vZXߘ
    /// <br />vZX̖O</summary>
    private CheckData.DefineItem m_ProcessName;

    /// <summary>
    /// vZXID
    /// <br />vZXID</summary>
    private CheckData.DefineItem m_StatusID;

    /// <summary>
    /// s
    /// <br />sʏ</summary>
    private Define.Common.ResultNS.Result m_Result;

    /// <summary>
    /// ُR[h
    /// <br />ُResultPollingʏ</summary>
    private Define.Common.FaultNS.Fault m_Fault;

    #endregion

    #region constructor

    /// <summary>
    /// Result and Fault start null along with the three DefineItem fields; nothing in this class
    /// ties them together, so both may be set at once.
    /// </summary>
    public StatusErrorInfo()
    {
    }

    #endregion

    #region public properties

    /// <summary>Web A</summary>
    public CheckData.DefineItem ThisItem
    {
      get { return m_ThisItem; }
      set { m_ThisItem = value; }
    }

    /// <summary>vZXߘ</summary>
    public CheckData.DefineItem ProcessName
    {
      get { return m_ProcessName; }
      set { m_ProcessName = value; }
    }

    /// <summary>vZXID</summary>
    public CheckData.DefineItem StatusID
    {
      get { return m_StatusID; }
      set { m_StatusID = value; }
    }

    /// <summary>s</summary>
    public Define.Common.ResultNS.Result Result
    {
      get { return m_Result; }
      set { m_Result = value; }
    }

    /// <summary>ُR[h</summary>
    public Define.Common.FaultNS.Fault Fault
    {
      get { return m_Fault; }
      set { m_Fault = value; }
    }

    #endregion
  }//end of StatusErrorInfo
}
