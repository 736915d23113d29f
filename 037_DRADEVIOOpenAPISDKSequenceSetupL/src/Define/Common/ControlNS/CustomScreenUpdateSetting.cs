 /*
  * Wraps the element's own item and one Enable item for custom screen updates. Each sits behind a
  * get/set pair that stores whatever is assigned.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS {

public class CustomScreenUpdateSetting {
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
