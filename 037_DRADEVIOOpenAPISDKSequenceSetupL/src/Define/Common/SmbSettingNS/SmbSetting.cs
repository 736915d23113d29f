 /*
  * Holds the SMB element's own item and one nested SmbPrintSetting object. Each is exposed through
  * a get/set pair that stores the value unchanged.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SmbSettingNS {

public class SmbSetting {
  #region プロパティ
  private DefineItem m_ThisItem;
  private SmbPrintSetting m_SmbPrintSetting;
  /// <summary>自要素の情報を保持する</summary>
  public DefineItem ThisItem {
        get {return m_ThisItem;}
        set {m_ThisItem = value;}
  }
  public SmbPrintSetting SmbPrintSetting {
    get {return m_SmbPrintSetting;}
    set {m_SmbPrintSetting = value;}
  }
  #endregion


}
  }
