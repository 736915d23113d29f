/*
 * Holds ThisItem and a single Enable item, both DefineItem values; the properties read and write
 * the fields directly, and the empty constructor leaves both at their default until assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
  public class BrowserPageMovementNotification
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：Enable
    /// </summary>
    private DefineItem m_Enable;

    public BrowserPageMovementNotification()
    {
    }

    public DefineItem ThisItem
    {
      set { m_ThisItem = value; }
      get { return m_ThisItem; }
    }

    public DefineItem Enable
    {
      set { m_Enable = value; }
      get { return m_Enable; }
    }
  }
}
