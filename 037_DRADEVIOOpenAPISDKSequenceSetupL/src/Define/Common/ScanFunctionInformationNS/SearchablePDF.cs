 /*
  * Groups four nested list objects for searchable PDF options (enable, language selection,
  * rotation adjustment and document name auto-extraction) under the element's own item. Each
  * property passes its object straight through, so callers reach the inner items by walking into
  * the list they need.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS {

public class SearchablePDF {
  #region プロパティ
  private DefineItem m_ThisItem;
  /// <summary>
  /// No initializer or constructor fills these four fields, so they start at their default values.
  /// </summary>
  private EnableList m_EnableList;
  private LanguageSelectionList m_LanguageSelectionList;
  private AdjustRotationList m_AdjustRotationList;
  private DocumentNameAutoExtractionList m_DocumentNameAutoExtractionList;
  /// <summary>自要素の情報を保持する</summary>
  public DefineItem ThisItem {
        get {return m_ThisItem;}
        set {m_ThisItem = value;}
  }
  public EnableList EnableList {
    get {return m_EnableList;}
    set {m_EnableList = value;}
  }
  public LanguageSelectionList LanguageSelectionList {
    get {return m_LanguageSelectionList;}
    set {m_LanguageSelectionList = value;}
  }
  public AdjustRotationList AdjustRotationList {
    get {return m_AdjustRotationList;}
    set {m_AdjustRotationList = value;}
  }
  public DocumentNameAutoExtractionList DocumentNameAutoExtractionList {
    get {return m_DocumentNameAutoExtractionList;}
    set {m_DocumentNameAutoExtractionList = value;}
  }
  #endregion


}
  }
