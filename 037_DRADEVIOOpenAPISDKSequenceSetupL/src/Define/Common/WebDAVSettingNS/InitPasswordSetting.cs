/*
 * Carries an Initialize item and a Value item, plus ThisItem, as plain DefineItem properties with
 * direct field access and no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebDAVSettingNS
{
  public class InitPasswordSetting
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：Initialize
    /// </summary>
    private DefineItem m_Initialize;
    /// <summary>
    /// 項目：Value
    /// </summary>
    private DefineItem m_Value;

    /// <summary>
    /// No default is chosen here for either item.
    /// </summary>
    public InitPasswordSetting()
    {
    }

    public DefineItem ThisItem
    {
      set { m_ThisItem = value; }
      get { return m_ThisItem; }
    }

    public DefineItem Initialize
    {
      set { m_Initialize = value; }
      get { return m_Initialize; }
    }

    /// <summary>
    /// Value is stored independently of Initialize; this class does not clear or ignore it when
    /// Initialize is unset.
    /// </summary>
    public DefineItem Value
    {
      set { m_Value = value; }
      get { return m_Value; }
    }
  }
}
