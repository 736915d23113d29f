 /*
  * Pairs an ArraySize item with one FaxDocumentAccount element under the element's own item, and
  * passes values through its getters and setters unchanged.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapNS {

public class FaxDocumentAccountList {
  #region プロパティ
  private DefineItem m_ThisItem;
  private DefineItem m_ArraySize;
  /// <summary>
  /// This is one FaxDocumentAccount object, not a collection. The element count is held separately
  /// in ArraySize and is not derived from this object.
  /// </summary>
  private FaxDocumentAccount m_FaxDocumentAccount;
  /// <summary>自要素の情報を保持する</summary>
  public DefineItem ThisItem {
        get {return m_ThisItem;}
        set {m_ThisItem = value;}
  }
  /// <summary>配列数を保持する</summary>
  public DefineItem ArraySize {
    get {return m_ArraySize;}
    set {m_ArraySize = value;}
  }
  public FaxDocumentAccount FaxDocumentAccount {
    get {return m_FaxDocumentAccount;}
    set {m_FaxDocumentAccount = value;}
  }
  #endregion


}
  }
