 /*
  * Pairs an ArraySize item with one ApplicationGroupingSetting from the common
  * ApplicationGroupingSettingNS namespace, under the element's own item.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomApplicationSettingNS {

public class ApplicationGroupingSettingList {
  #region プロパティ
  private DefineItem m_ThisItem;
  private DefineItem m_ArraySize;
  /// <summary>
  /// The type is written fully qualified because this file's only using directive is CheckData.
  /// Shortening the name needs an added using for the Common namespace.
  /// </summary>
  private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting m_ApplicationGroupingSetting;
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
  public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS.ApplicationGroupingSetting ApplicationGroupingSetting {
    get {return m_ApplicationGroupingSetting;}
    set {m_ApplicationGroupingSetting = value;}
  }
  #endregion


}
  }
