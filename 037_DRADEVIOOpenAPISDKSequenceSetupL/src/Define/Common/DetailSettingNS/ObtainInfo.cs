/*
 * Holds a small group of DefineItem values next to ThisItem, each exposed through a property that
 * reads and writes its field directly with no validation.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
  public class ObtainInfo
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：Total
    /// </summary>
    private DefineItem m_Total;
    /// <summary>
    /// 項目：Account
    /// </summary>
    private DefineItem m_Account;
    /// <summary>
    /// 項目：Audit
    /// </summary>
    private DefineItem m_Audit;

    /// <summary>
    /// Leaves every field unset; callers fill in only the items they need, and items never assigned
    /// stay at their default.
    /// </summary>
    public ObtainInfo()
    {
    }

    public DefineItem ThisItem
    {
      set { m_ThisItem = value; }
      get { return m_ThisItem; }
    }

    public DefineItem Total
    {
      set { m_Total = value; }
      get { return m_Total; }
    }

    public DefineItem Account
    {
      set { m_Account = value; }
      get { return m_Account; }
    }

    public DefineItem Audit
    {
      set { m_Audit = value; }
      get { return m_Audit; }
    }
  }
}
