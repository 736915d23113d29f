 /*
  * Holds the element's own item plus DeleteTiming and Delete items for browser authentication
  * information. The two delete-related fields are independent and are read or replaced separately.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS {

public class BrowserAuthenticationInformation {
  #region プロパティ
  private DefineItem m_ThisItem;
  private DefineItem m_DeleteTiming;
  private DefineItem m_Delete;
  /// <summary>自要素の情報を保持する</summary>
  public DefineItem ThisItem {
        get {return m_ThisItem;}
        set {m_ThisItem = value;}
  }
  public DefineItem DeleteTiming {
    get {return m_DeleteTiming;}
    set {m_DeleteTiming = value;}
  }
  public DefineItem Delete {
    get {return m_Delete;}
    set {m_Delete = value;}
  }
  #endregion


}
  }
