 /*
  * Keeps the element's own item and one Enable item for the browser combination check. Both are
  * read/write properties with no checks on the values assigned.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS {

public class BrowserCombinationCheck {
  #region プロパティ
  private DefineItem m_ThisItem;
  private DefineItem m_Enable;
  /// <summary>自要素の情報を保持する</summary>
  public DefineItem ThisItem {
        get {return m_ThisItem;}
        set {m_ThisItem = value;}
  }
  /// <summary>
  /// プロパティが設定されていないか無いものとして処理されているか
  /// </summary>
  public DefineItem Enable {
        get {return m_Enable;}
        set {m_Enable = value;}
  }
  #endregion


}
  }
