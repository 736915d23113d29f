 /*
  * Has the same list shape as the other *List types here: an ArraySize item and a single
  * IdentificationData element, each behind a plain get/set pair.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertDeviceSettingNS {

public class IdentificationDataList {
  #region プロパティ
  private DefineItem m_ThisItem;
  private DefineItem m_ArraySize;
  /// <summary>
  /// This is a single IdentificationData object rather than a collection. The element count is
  /// carried only by ArraySize.
  /// </summary>
  private IdentificationData m_IdentificationData;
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
  public IdentificationData IdentificationData {
    get {return m_IdentificationData;}
    set {m_IdentificationData = value;}
  }
  #endregion


}
  }
