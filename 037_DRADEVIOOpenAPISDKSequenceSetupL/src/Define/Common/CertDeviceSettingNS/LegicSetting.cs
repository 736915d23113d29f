namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertDeviceSettingNS
{

  /// <summary>
  /// Card reader setting with two items, Stamp and PID (labelled P-ID), each a DefineItem kept
  /// beside ThisItem for the setting as a whole.
  /// </summary>
  public class LegicSetting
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
    /// Stamp
    /// </summary>
    public CheckData.DefineItem Stamp
    {
      get
      {
        return m_Stamp;
      }

      set
      {
        m_Stamp = value;
      }

    }

    /// <summary>
    /// P-ID
    /// </summary>
    public CheckData.DefineItem PID
    {
      get
      {
        return m_PID;
      }

      set
      {
        m_PID = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    // Stamp
    /// <summary>
    /// Stamp
    /// </summary>
    private CheckData.DefineItem m_Stamp;

    // P-ID
    /// <summary>
    /// P-ID
    /// </summary>
    private CheckData.DefineItem m_PID;

  }
}
