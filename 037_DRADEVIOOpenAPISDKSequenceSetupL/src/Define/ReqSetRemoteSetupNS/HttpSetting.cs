/*
 * Holds an HTTP setting: an Enable DefineItem plus two nested objects whose types come from the
 * shared HttpSettingNS namespace, alongside ThisItem. The properties store and return references
 * directly, so Enable is not consulted when the nested settings are set or read.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.HttpSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteSetupNS
{
  public class HttpSetting
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：Enable
    /// </summary>
    private DefineItem m_Enable;
    /// <summary>
    /// 項目：HttpPswcSetting
    /// </summary>
    private HttpPswcSetting m_HttpPswcSetting;
    /// <summary>
    /// 項目：HttpIppSetting
    /// </summary>
    private HttpIppSetting m_HttpIppSetting;

    /// <summary>
    /// Neither nested object is created here; both stay at their default until assigned.
    /// </summary>
    public HttpSetting()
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

    public HttpPswcSetting HttpPswcSetting
    {
      set { m_HttpPswcSetting = value; }
      get { return m_HttpPswcSetting; }
    }

    public HttpIppSetting HttpIppSetting
    {
      set { m_HttpIppSetting = value; }
      get { return m_HttpIppSetting; }
    }
  }
}
