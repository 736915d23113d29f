namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertDeviceSettingNS
{

  /// <summary>
  /// Biometric device setting. InformationSound and Movement depend on each other: per the field
  /// notes, setting one while the other is true is rejected as SDK_UNSUPPORTED with
  /// ERROR_CODE_ILLEGAL_STATUS, so at most one may be true. Movement starts false.
  /// </summary>
  public class Biometrics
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
    /// 音による案内
    /// </summary>
    public CheckData.DefineItem InformationSound
    {
      get
      {
        return m_InformationSound;
      }

      set
      {
        m_InformationSound = value;
      }

    }

    /// <summary>
    /// 動作
    /// </summary>
    public CheckData.DefineItem Movement
    {
      get
      {
        return m_Movement;
      }

      set
      {
        m_Movement = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    // 音による案内
    // trueの場合、音を出力しない
    // 依存関係
    // SDK_UNSUPPORTED(ERROR_CODE_ILLEGAL_STATUS)：Movementの値がtrue
    /// <summary>
    /// 音による案内
    /// </summary>
    private CheckData.DefineItem m_InformationSound;

    // 器機寄せを実施しない
    // 依存関係
    // SDK_UNSUPPORTED(ERROR_CODE_ILLEGAL_STATUS)：
    //  ・InformationSoundの値がtrue
    // 初期値
    //  false
    /// <summary>
    /// 動作
    /// </summary>
    private CheckData.DefineItem m_Movement;

  }
}
