namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS
{

  /// <summary>
  /// One connection target: address, port and SSL setting. SslSetting is a nested object rather
  /// than a DefineItem and has no initializer, so it is null until a caller assigns it.
  /// </summary>
  public class HOST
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
    /// 通知先アドレス
    /// </summary>
    public CheckData.DefineItem NotificationAddress
    {
      get
      {
        return m_NotificationAddress;
      }

      set
      {
        m_NotificationAddress = value;
      }

    }

    /// <summary>
    /// ポート番号
    /// </summary>
    public CheckData.DefineItem Portnumber
    {
      get
      {
        return m_Portnumber;
      }

      set
      {
        m_Portnumber = value;
      }

    }

    /// <summary>
    /// SSL通信設定
    /// </summary>
    public Common.SslSettingNS.SslSetting SslSetting
    {
      get
      {
        return m_SslSetting;
      }

      set
      {
        m_SslSetting = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    // 通知先のアドレス文字列
    // HTTP/HTTPS のみ URL 記述
    /// <summary>
    /// 通知先アドレス
    /// </summary>
    private CheckData.DefineItem m_NotificationAddress;

    /// <summary>
    /// ポート番号
    /// </summary>
    private CheckData.DefineItem m_Portnumber;

    /// <summary>
    /// SSL通信設定
    /// </summary>
    private Common.SslSettingNS.SslSetting m_SslSetting;

  }
}
