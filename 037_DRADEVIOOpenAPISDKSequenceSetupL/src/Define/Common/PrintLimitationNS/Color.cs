namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintLimitationNS
{

  /// <summary>
  /// Color print limit. Limit only counts when Entry is true; the field note says Limit need not be
  /// set when Entry is false, so do not read it then.
  /// </summary>
  public class Color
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
    /// 登録／不登録
    /// </summary>
    public CheckData.DefineItem Entry
    {
      get
      {
        return m_Entry;
      }

      set
      {
        m_Entry = value;
      }

    }

    /// <summary>
    /// 数値
    /// </summary>
    public CheckData.DefineItem Limit
    {
      get
      {
        return m_Limit;
      }

      set
      {
        m_Limit = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    // trueの場合、登録
    /// <summary>
    /// 登録／不登録
    /// </summary>
    private CheckData.DefineItem m_Entry;

    // m_Entry==FALSEの場合SET不要
    /// <summary>
    /// 数値
    /// </summary>
    private CheckData.DefineItem m_Limit;

  }
}
