 /*
  * Holds an ArraySize item and a single Despeckle item alongside the element's own item.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS {

public class DespeckleList {
  #region プロパティ
  private DefineItem m_ThisItem;
  private DefineItem m_ArraySize;
  /// <summary>
  /// Despeckle is one DefineItem rather than a list. The element count is kept only in ArraySize.
  /// </summary>
  private DefineItem m_Despeckle;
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
  public DefineItem Despeckle {
    get {return m_Despeckle;}
    set {m_Despeckle = value;}
  }
  #endregion


}
  }
