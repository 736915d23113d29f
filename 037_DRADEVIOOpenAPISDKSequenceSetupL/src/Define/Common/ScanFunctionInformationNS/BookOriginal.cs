namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{

  /// <summary>
  /// Scan capability information for book originals. It groups five nested members: original types,
  /// output methods, opening methods, frame erase and center erase. None has an initializer, so
  /// each is null until set, and a reader must check every one before walking into it. The property
  /// OutputMethodList is typed BookOriginalOutputMethodList.
  /// </summary>
  public class BookOriginal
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
    /// 原稿原本種別一覧
    /// </summary>
    public BookOriginalValueList BookOriginalValueList
    {
      get
      {
        return m_BookOriginalValueList;
      }

      set
      {
        m_BookOriginalValueList = value;
      }

    }

    /// <summary>
    /// 出力情報一覧
    /// </summary>
    public BookOriginalOutputMethodList OutputMethodList
    {
      get
      {
        return m_OutputMethodList;
      }

      set
      {
        m_OutputMethodList = value;
      }

    }

    /// <summary>
    /// 展開種類一覧
    /// </summary>
    public OpeningMethodList OpeningMethodList
    {
      get
      {
        return m_OpeningMethodList;
      }

      set
      {
        m_OpeningMethodList = value;
      }

    }

    /// <summary>
    /// 枠消し設定
    /// </summary>
    public FrameEraseSetting FrameEraseSetting
    {
      get
      {
        return m_FrameEraseSetting;
      }

      set
      {
        m_FrameEraseSetting = value;
      }

    }

    /// <summary>
    /// センター消し設定
    /// </summary>
    public CenterErase CenterErase
    {
      get
      {
        return m_CenterErase;
      }

      set
      {
        m_CenterErase = value;
      }

    }

    /// <summary>
    /// この項目
    /// </summary>
    private CheckData.DefineItem m_ThisItem;

    // 原稿原本種別一覧
    /// <summary>
    /// 原稿原本種別一覧
    /// </summary>
    private BookOriginalValueList m_BookOriginalValueList;

    // 出力情報一覧
    /// <summary>
    /// 出力情報一覧
    /// </summary>
    private BookOriginalOutputMethodList m_OutputMethodList;

    // 展開方法一覧
    /// <summary>
    /// 展開種類一覧
    /// </summary>
    private OpeningMethodList m_OpeningMethodList;

    // 枠消し設定
    /// <summary>
    /// 枠消し設定
    /// </summary>
    private FrameEraseSetting m_FrameEraseSetting;

    // センター消し設定
    /// <summary>
    /// センター消し設定
    /// </summary>
    private CenterErase m_CenterErase;

  }
}
