 /*
  * Holds six DefineItem references for one fax document account entry: the element's own item, an
  * ID and four resolution-named items (Standard, Fine, SuperFine, UltraFine). Each property reads
  * or replaces its private field directly, with no validation or defaults.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapNS {

public class FaxDocumentAccount {
  #region プロパティ
  private DefineItem m_ThisItem;
  private DefineItem m_ID;
  /// <summary>
  /// The four resolution fields are independent of each other, so setting one never changes the
  /// others.
  /// </summary>
  private DefineItem m_Standard;
  private DefineItem m_Fine;
  private DefineItem m_SuperFine;
  private DefineItem m_UltraFine;
  /// <summary>自要素の情報を保持する</summary>
  public DefineItem ThisItem {
        get {return m_ThisItem;}
        set {m_ThisItem = value;}
  }
  public DefineItem ID {
        get {return m_ID;}
        set {m_ID = value;}
  }
  public DefineItem Standard {
        get {return m_Standard;}
        set {m_Standard = value;}
  }
  public DefineItem Fine {
        get {return m_Fine;}
        set {m_Fine = value;}
  }
  public DefineItem SuperFine {
        get {return m_SuperFine;}
        set {m_SuperFine = value;}
  }
  public DefineItem UltraFine {
        get {return m_UltraFine;}
        set {m_UltraFine = value;}
  }
  #endregion


}
  }
