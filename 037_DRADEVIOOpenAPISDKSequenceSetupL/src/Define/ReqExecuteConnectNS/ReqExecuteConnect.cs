/*
 * Forms the top-level shape of an execute-connect request: ThisItem plus five nested objects
 * covering function version, application registration, operator information, connection pattern
 * and execution status notification. It only stores the references callers assign; building each
 * nested object and filling its items is done outside this class, and any member left unassigned
 * stays at its default.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS
{
  public class ReqExecuteConnect
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：FunctionVersion
    /// </summary>
    private FunctionVersion m_FunctionVersion;
    /// <summary>
    /// 項目：ApplicationRegistration
    /// </summary>
    private ApplicationRegistration m_ApplicationRegistration;
    /// <summary>
    /// 項目：OperatorInfo
    /// </summary>
    private OperatorInfo m_OperatorInfo;
    /// <summary>
    /// 項目：ConnectionPattern
    /// </summary>
    private ConnectionPattern m_ConnectionPattern;
    /// <summary>
    /// 項目：NotifyExecutionStatus
    /// </summary>
    private NotifyExecutionStatus m_NotifyExecutionStatus;

    /// <summary>
    /// The constructor creates none of the nested objects, so a fresh instance has no sub-structure
    /// to write into until each is assigned.
    /// </summary>
    public ReqExecuteConnect()
    {
    }

    public DefineItem ThisItem
    {
      set { m_ThisItem = value; }
      get { return m_ThisItem; }
    }

    /// <summary>
    /// Typed FunctionVersion from the shared FunctionVersionNS namespace imported above.
    /// </summary>
    public FunctionVersion FunctionVersion
    {
      set { m_FunctionVersion = value; }
      get { return m_FunctionVersion; }
    }

    public ApplicationRegistration ApplicationRegistration
    {
      set { m_ApplicationRegistration = value; }
      get { return m_ApplicationRegistration; }
    }

    public OperatorInfo OperatorInfo
    {
      set { m_OperatorInfo = value; }
      get { return m_OperatorInfo; }
    }

    public ConnectionPattern ConnectionPattern
    {
      set { m_ConnectionPattern = value; }
      get { return m_ConnectionPattern; }
    }

    public NotifyExecutionStatus NotifyExecutionStatus
    {
      set { m_NotifyExecutionStatus = value; }
      get { return m_NotifyExecutionStatus; }
    }
  }
}
