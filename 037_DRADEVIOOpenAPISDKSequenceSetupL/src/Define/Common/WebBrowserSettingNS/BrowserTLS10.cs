/*
 * Holds the TLS 1.0 setting for the web browser. It has the item's own CheckData.DefineItem and an
 * enable flag, both plain get/set properties over private fields.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{

  public class BrowserTLS10
  {
    /// <summary>
    /// この項目
    /// </summary>
    public CheckData.DefineItem ThisItem
    {
      get
      {
        return m_ThisItem;
      }

      set
      {
        m_ThisItem = value;
      }

    }

    /// <summary>
    /// 有効／無効
    /// </summary>
    public CheckData.DefineItem Enable
    {
      get
      {
        return m_Enable;
      }

      // The enable value is stored as given, with no check on its content.
      set
      {
        m_Enable = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    // 有効／無効
    /// <summary>
    /// 有効／無効
    /// </summary>
    private CheckData.DefineItem m_Enable;

  }
}
