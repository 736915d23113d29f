/*
 * Gathers the IWS configuration into one object: scalar settings such as the enable flag, the two
 * port numbers and the upload password as DefineItem values, and the larger sub-areas as nested
 * typed objects, one of them the IWSApplicationList. Each property is a direct field pass-through
 * with no validation, so port numbers are not range-checked and the password item is stored as
 * given. The constructor allocates no nested object, so a caller building a request must create
 * and assign each sub-setting it intends to fill, and a reader must expect unassigned ones to be
 * at their default.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IWSSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IWSSettingNS
{
  public class IWSSetting
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：SettingEnable
    /// </summary>
    private DefineItem m_SettingEnable;
    /// <summary>
    /// 項目：FileuploadPassword
    /// </summary>
    private DefineItem m_FileuploadPassword;
    /// <summary>
    /// 項目：WebServerPortNo
    /// </summary>
    private DefineItem m_WebServerPortNo;
    /// <summary>
    /// 項目：ClientSocketEnable
    /// </summary>
    private DefineItem m_ClientSocketEnable;
    /// <summary>
    /// 項目：ApplicationPortNo
    /// </summary>
    private DefineItem m_ApplicationPortNo;
    /// <summary>
    /// 項目：PrintDataManipulationSetting
    /// </summary>
    private PrintDataManipulationSetting m_PrintDataManipulationSetting;
    /// <summary>
    /// 項目：AuthScreenSetting
    /// </summary>
    private AuthScreenSetting m_AuthScreenSetting;
    /// <summary>
    /// 項目：IWSApplicationList
    /// </summary>
    private IWSApplicationList m_IWSApplicationList;
    /// <summary>
    /// 項目：BackgroundSetting
    /// </summary>
    private BackgroundSetting m_BackgroundSetting;
    /// <summary>
    /// 項目：ApplicationOperationReceivingSetting
    /// </summary>
    private ApplicationOperationReceivingSetting m_ApplicationOperationReceivingSetting;
    /// <summary>
    /// 項目：AutomaticLoginSetting
    /// </summary>
    private AutomaticLoginSetting m_AutomaticLoginSetting;

    /// <summary>
    /// Creates an empty container; none of the six DefineItem members or the six nested setting
    /// members are set here.
    /// </summary>
    public IWSSetting()
    {
    }

    public DefineItem ThisItem
    {
      set { m_ThisItem = value; }
      get { return m_ThisItem; }
    }

    public DefineItem SettingEnable
    {
      set { m_SettingEnable = value; }
      get { return m_SettingEnable; }
    }

    /// <summary>
    /// Stored as a DefineItem like the other scalars; no masking or encoding of its value happens
    /// in this class.
    /// </summary>
    public DefineItem FileuploadPassword
    {
      set { m_FileuploadPassword = value; }
      get { return m_FileuploadPassword; }
    }

    /// <summary>
    /// WebServerPortNo and ApplicationPortNo are separate items; nothing here keeps them distinct
    /// or within a valid port range.
    /// </summary>
    public DefineItem WebServerPortNo
    {
      set { m_WebServerPortNo = value; }
      get { return m_WebServerPortNo; }
    }

    public DefineItem ClientSocketEnable
    {
      set { m_ClientSocketEnable = value; }
      get { return m_ClientSocketEnable; }
    }

    public DefineItem ApplicationPortNo
    {
      set { m_ApplicationPortNo = value; }
      get { return m_ApplicationPortNo; }
    }

    public PrintDataManipulationSetting PrintDataManipulationSetting
    {
      set { m_PrintDataManipulationSetting = value; }
      get { return m_PrintDataManipulationSetting; }
    }

    public AuthScreenSetting AuthScreenSetting
    {
      set { m_AuthScreenSetting = value; }
      get { return m_AuthScreenSetting; }
    }

    /// <summary>
    /// Carries the nested list object as a whole; its ArraySize and entry live inside that object,
    /// not here.
    /// </summary>
    public IWSApplicationList IWSApplicationList
    {
      set { m_IWSApplicationList = value; }
      get { return m_IWSApplicationList; }
    }

    public BackgroundSetting BackgroundSetting
    {
      set { m_BackgroundSetting = value; }
      get { return m_BackgroundSetting; }
    }

    public AutomaticLoginSetting AutomaticLoginSetting
    {
      set { m_AutomaticLoginSetting = value; }
      get { return m_AutomaticLoginSetting; }
    }

    public ApplicationOperationReceivingSetting ApplicationOperationReceivingSetting
    {
      set { m_ApplicationOperationReceivingSetting = value; }
      get { return m_ApplicationOperationReceivingSetting; }
    }
  }
}
