/*
 * Aggregates a job notification setting: plain DefineItem values for the entry and notification
 * type, and three nested setting objects for protocol, scan events and pull-print events. The
 * class only stores references set by callers; the constructor creates none of the nested objects,
 * so each stays at its default until assigned, and code reading through them must allow for that.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
  public class JobNotifySetting
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：Entry
    /// </summary>
    private DefineItem m_Entry;
    /// <summary>
    /// 項目：OpenAPIProtocolSetting
    /// </summary>
    private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
    /// <summary>
    /// 項目：NotificationType
    /// </summary>
    private DefineItem m_NotificationType;
    /// <summary>
    /// 項目：ScanEventSetting
    /// </summary>
    private ScanEventSetting m_ScanEventSetting;
    /// <summary>
    /// 項目：PullPrintEventSetting
    /// </summary>
    private PullPrintEventSetting m_PullPrintEventSetting;

    public JobNotifySetting()
    {
    }

    public DefineItem ThisItem
    {
      set { m_ThisItem = value; }
      get { return m_ThisItem; }
    }

    public DefineItem Entry
    {
      set { m_Entry = value; }
      get { return m_Entry; }
    }

    /// <summary>
    /// Held as a typed nested object, so its own items are reached through it rather than through
    /// this class.
    /// </summary>
    public OpenAPIProtocolSetting OpenAPIProtocolSetting
    {
      set { m_OpenAPIProtocolSetting = value; }
      get { return m_OpenAPIProtocolSetting; }
    }

    public DefineItem NotificationType
    {
      set { m_NotificationType = value; }
      get { return m_NotificationType; }
    }

    public ScanEventSetting ScanEventSetting
    {
      set { m_ScanEventSetting = value; }
      get { return m_ScanEventSetting; }
    }

    public PullPrintEventSetting PullPrintEventSetting
    {
      set { m_PullPrintEventSetting = value; }
      get { return m_PullPrintEventSetting; }
    }
  }
}
