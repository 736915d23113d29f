 /*
  * Stores a MIN item and a MAX item plus the element's own item for Bottom.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS {

public class Bottom {
  #region プロパティ
  private DefineItem m_ThisItem;
  /// <summary>
  /// There is no ordering check between MIN and MAX, so whatever pair is assigned is kept as it is.
  /// </summary>
  private DefineItem m_MIN;
  private DefineItem m_MAX;
  /// <summary>自要素の情報を保持する</summary>
  public DefineItem ThisItem {
        get {return m_ThisItem;}
        set {m_ThisItem = value;}
  }
  public DefineItem MIN {
        get {return m_MIN;}
        set {m_MIN = value;}
  }
  public DefineItem MAX {
        get {return m_MAX;}
        set {m_MAX = value;}
  }
  #endregion


}
  }
