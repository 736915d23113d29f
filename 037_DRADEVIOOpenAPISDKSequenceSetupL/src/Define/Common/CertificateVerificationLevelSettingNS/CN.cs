/*
 * Holds ThisItem and an Enable item for CN, each a DefineItem that its property stores and returns
 * as given, with no checks and no defaults beyond the fields' own; the empty constructor presets
 * neither.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateVerificationLevelSettingNS
{
  public class CN
  {
    /// <summary>
    /// DefineItem設定用
    /// </summary>
    private DefineItem m_ThisItem;
    /// <summary>
    /// 項目：Enable
    /// </summary>
    private DefineItem m_Enable;

    public CN()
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
