/*
 * Keeps an HTTP IPP setting as two CheckData.DefineItem values, the item itself and its enable
 * state. Each is reached through a pass-through property over a private field.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.HttpSettingNS
{

  public class HttpIppSetting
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
    /// Enable stores and returns exactly what was assigned, without any conversion.
    /// </summary>
    public CheckData.DefineItem Enable
    {
      get
      {
        return m_Enable;
      }

      set
      {
        m_Enable = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    private CheckData.DefineItem m_Enable;

  }
}
