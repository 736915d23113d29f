 /*
  * Combines the element's own item, an ArraySize item and a FontType item, each with a plain
  * get/set pair.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MFPConfigurationInformationNS {

public class EnhancedFontInformation {
  #region プロパティ
  private DefineItem m_ThisItem;
  private DefineItem m_ArraySize;
  /// <summary>
  /// FontType is a single DefineItem, not a collection, even though ArraySize sits beside it. The
  /// count and the value are set separately.
  /// </summary>
  private DefineItem m_FontType;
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
  public DefineItem FontType {
    get {return m_FontType;}
    set {m_FontType = value;}
  }
  #endregion


}
  }
