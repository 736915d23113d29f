 /*
  * Holds one DefineItem for each map type (copy, print, scan and fax) plus the element's own item.
  * Each property simply reads or replaces its backing field.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapTypeNS {

public class AccountMapType {
  #region プロパティ
  private DefineItem m_ThisItem;
  /// <summary>
  /// The four map-type fields share no state, so each one can be set, or left at its default, on
  /// its own.
  /// </summary>
  private DefineItem m_CopyMapType;
  private DefineItem m_PrintMapType;
  private DefineItem m_ScanMapType;
  private DefineItem m_FaxMapType;
  /// <summary>自要素の情報を保持する</summary>
  public DefineItem ThisItem {
        get {return m_ThisItem;}
        set {m_ThisItem = value;}
  }
  public DefineItem CopyMapType {
        get {return m_CopyMapType;}
        set {m_CopyMapType = value;}
  }
  public DefineItem PrintMapType {
        get {return m_PrintMapType;}
        set {m_PrintMapType = value;}
  }
  public DefineItem ScanMapType {
        get {return m_ScanMapType;}
        set {m_ScanMapType = value;}
  }
  public DefineItem FaxMapType {
        get {return m_FaxMapType;}
        set {m_FaxMapType = value;}
  }
  #endregion


}
  }
