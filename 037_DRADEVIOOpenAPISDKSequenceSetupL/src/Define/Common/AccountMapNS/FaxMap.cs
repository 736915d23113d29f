 /*
  * Groups the fax side of an account map: the element's own item, a nested FaxDocumentAccountList,
  * and ConnectAccount and CommunicationAccount items. All of them are exposed through plain
  * get/set properties.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapNS {

public class FaxMap {
  #region プロパティ
  private DefineItem m_ThisItem;
  /// <summary>
  /// Per-document entries are reached through FaxDocumentAccountList.FaxDocumentAccount. This field
  /// is null until a caller assigns it.
  /// </summary>
  private FaxDocumentAccountList m_FaxDocumentAccountList;
  private DefineItem m_ConnectAccount;
  private DefineItem m_CommunicationAccount;
  /// <summary>自要素の情報を保持する</summary>
  public DefineItem ThisItem {
        get {return m_ThisItem;}
        set {m_ThisItem = value;}
  }
  public FaxDocumentAccountList FaxDocumentAccountList {
    get {return m_FaxDocumentAccountList;}
    set {m_FaxDocumentAccountList = value;}
  }
  public DefineItem ConnectAccount {
        get {return m_ConnectAccount;}
        set {m_ConnectAccount = value;}
  }
  public DefineItem CommunicationAccount {
        get {return m_CommunicationAccount;}
        set {m_CommunicationAccount = value;}
  }
  #endregion


}
  }
