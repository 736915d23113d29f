namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BmlinksSettingNS
{

  /// <summary>
  /// Setup place as six string levels, from country down to block. Every level carries the same
  /// rule in its field note: a string longer than the allowed length is rejected as SDK_UNSUPPORTED
  /// with ERROR_CODE_OUT_OF_RANGE, so check each value's length before setting it. The field notes
  /// list no dependency between the levels, so each can be set or left unset on its own.
  /// </summary>
  public class BmlinksSetupPlace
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
    /// 国・地方
    /// </summary>
    public CheckData.DefineItem Country
    {
      get
      {
        return m_Country;
      }

      set
      {
        m_Country = value;
      }

    }

    /// <summary>
    /// 会社・組織
    /// </summary>
    public CheckData.DefineItem Organization
    {
      get
      {
        return m_Organization;
      }

      set
      {
        m_Organization = value;
      }

    }

    /// <summary>
    /// 支店・部
    /// </summary>
    public CheckData.DefineItem Branch
    {
      get
      {
        return m_Branch;
      }

      set
      {
        m_Branch = value;
      }

    }

    /// <summary>
    /// 建物
    /// </summary>
    public CheckData.DefineItem Building
    {
      get
      {
        return m_Building;
      }

      set
      {
        m_Building = value;
      }

    }

    /// <summary>
    /// フロア
    /// </summary>
    public CheckData.DefineItem Floor
    {
      get
      {
        return m_Floor;
      }

      set
      {
        m_Floor = value;
      }

    }

    /// <summary>
    /// ブロック・区画
    /// </summary>
    public CheckData.DefineItem Block
    {
      get
      {
        return m_Block;
      }

      set
      {
        m_Block = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    // 依存関係
    // SDK_UNSUPPORTED(ERROR_CODE_OUT_OF_RANGE)：
    //  規定の文字列長を超えた
    /// <summary>
    /// 国・地方
    /// </summary>
    private CheckData.DefineItem m_Country;

    // 依存関係
    // SDK_UNSUPPORTED(ERROR_CODE_OUT_OF_RANGE)：
    //  規定の文字列長を超えた
    /// <summary>
    /// 会社・組織
    /// </summary>
    private CheckData.DefineItem m_Organization;

    // 依存関係
    // SDK_UNSUPPORTED(ERROR_CODE_OUT_OF_RANGE)：
    //  規定の文字列長を超えた
    /// <summary>
    /// 支店・部
    /// </summary>
    private CheckData.DefineItem m_Branch;

    // 依存関係
    // SDK_UNSUPPORTED(ERROR_CODE_OUT_OF_RANGE)：
    //  規定の文字列長を超えた
    /// <summary>
    /// 建物
    /// </summary>
    private CheckData.DefineItem m_Building;

    // 依存関係
    // SDK_UNSUPPORTED(ERROR_CODE_OUT_OF_RANGE)：
    //  規定の文字列長を超えた
    /// <summary>
    /// フロア
    /// </summary>
    private CheckData.DefineItem m_Floor;

    // 依存関係
    // SDK_UNSUPPORTED(ERROR_CODE_OUT_OF_RANGE)：
    //  規定の文字列長を超えた
    /// <summary>
    /// ブロック・区画
    /// </summary>
    private CheckData.DefineItem m_Block;

  }
}
