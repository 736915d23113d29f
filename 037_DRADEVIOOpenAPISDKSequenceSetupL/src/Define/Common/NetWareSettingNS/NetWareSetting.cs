/*
 * Groups a NetWare setting's own CheckData.DefineItem with a nested NetWarePrintSetting object.
 * Both are plain get/set properties over private fields.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetWareSettingNS
{

  public class NetWareSetting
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
    /// This property holds a whole NetWarePrintSetting object rather than a DefineItem, so the
    /// print values sit one level below this class.
    /// </summary>
    public NetWarePrintSetting NetWarePrintSetting
    {
      get
      {
        return m_NetWarePrintSetting;
      }

      set
      {
        m_NetWarePrintSetting = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    private NetWarePrintSetting m_NetWarePrintSetting;

  }
}
