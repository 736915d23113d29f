 /*
  * Holds the controller element's own item and a FierySetting item, exposed as plain read/write
  * properties with no logic between caller and field.
  */
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MFPConfigurationInformationNS {

public class ControllerInformation {
  #region プロパティ
  private DefineItem m_ThisItem;
  private DefineItem m_FierySetting;
  /// <summary>自要素の情報を保持する</summary>
  public DefineItem ThisItem {
        get {return m_ThisItem;}
        set {m_ThisItem = value;}
  }
  public DefineItem FierySetting {
        get {return m_FierySetting;}
        set {m_FierySetting = value;}
  }
  #endregion


}
  }
