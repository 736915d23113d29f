/*
 * Shapes the response to an interrupt communication check as ThisItem, a FunctionVersion and a
 * Result, each with direct get and set access. The Result type comes from the shared ResultNS
 * namespace; this class does not inspect it or derive anything from it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResInterruptCommunicationCheckNS
{
  public class ResInterruptCommunicationCheck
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
    /// 項目：Result
    /// </summary>
    private Result m_Result;

    /// <summary>
    /// Leaves all three members unset.
    /// </summary>
    public ResInterruptCommunicationCheck()
    {
    }

    public DefineItem ThisItem
    {
      set { m_ThisItem = value; }
      get { return m_ThisItem; }
    }

    public FunctionVersion FunctionVersion
    {
      set { m_FunctionVersion = value; }
      get { return m_FunctionVersion; }
    }

    public Result Result
    {
      set { m_Result = value; }
      get { return m_Result; }
    }
  }
}
