 /*
  * Describes one control element. It has DefineItem members for the name, custom name, messages,
  * ID and type codes, plus an Icon and a CustomScreenUpdateSetting. It also has one field for each
  * concrete control kind: string, numeric, toggle, date/time, text, three selection kinds and
  * search string. Every member is an independent property over a private field with no validation
  * or initialisation. Any combination of the kind-specific fields can therefore be filled at once,
  * and unset members keep their default values.
  */
 using System;
 using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

 namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS {
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IconNS;

public class Control {
  #region プロパティ
  private DefineItem m_ThisItem;
  private DefineItem m_Name;
  private DefineItem m_CustomName;
  private DefineItem m_Message;
  private DefineItem m_ShortMessage;
  private DefineItem m_ID;
  /// <summary>
  /// MeaningType, UsageType and EditType are three separate fields. Nothing in this class ties them
  /// to each other or to Type.
  /// </summary>
  private DefineItem m_MeaningType;
  private DefineItem m_UsageType;
  private DefineItem m_EditType;
  /// <summary>
  /// Icon resolves through the IconNS using directive placed inside the namespace block. Removing
  /// that directive would leave this field's type unresolved.
  /// </summary>
  private Icon m_Icon;
  /// <summary>
  /// This is a nested object rather than a DefineItem, so its enable flag is reached as
  /// CustomScreenUpdateSetting.Enable.
  /// </summary>
  private CustomScreenUpdateSetting m_CustomScreenUpdateSetting;
  /// <summary>
  /// Type is stored beside the nine kind-specific fields below. The class does not check that only
  /// the matching kind field is filled.
  /// </summary>
  private DefineItem m_Type;
  /// <summary>
  /// From here down there is one field per control kind. Each holds its own object, and none is
  /// created by this class.
  /// </summary>
  private StringControl m_StringControl;
  private NumericControl m_NumericControl;
  private ToggleControl m_ToggleControl;
  private DateAndTimeControl m_DateAndTimeControl;
  private TextControl m_TextControl;
  private StaticSelectionControl m_StaticSelectionControl;
  private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;
  private StringSelectionControl m_StringSelectionControl;
  private SearchStringControl m_SearchStringControl;

  /// <summary>自要素の情報を保持する</summary>
  public DefineItem ThisItem {
        get {return m_ThisItem;}
        set {m_ThisItem = value;}
  }
  /// <summary>
  /// プロパティが設定されていないか無いものとして処理されているか
  /// </summary>
  public DefineItem Name {
        get {return m_Name;}
        set {m_Name = value;}
  }
  /// <summary>
  /// プロパティが設定されていないか無いものとして処理されているか
  /// </summary>
  public DefineItem CustomName {
        get {return m_CustomName;}
        set {m_CustomName = value;}
  }
  /// <summary>
  /// プロパティが設定されていないか無いものとして処理されているか
  /// </summary>
  public DefineItem Message {
        get {return m_Message;}
        set {m_Message = value;}
  }
  /// <summary>
  /// プロパティが設定されていないか無いものとして処理されているか
  /// </summary>
  public DefineItem ShortMessage {
        get {return m_ShortMessage;}
        set {m_ShortMessage = value;}
  }
  /// <summary>
  /// プロパティが設定されていないか無いものとして処理されているか
  /// </summary>
  public DefineItem ID {
        get {return m_ID;}
        set {m_ID = value;}
  }
  /// <summary>
  /// プロパティが設定されていないか無いものとして処理されているか
  /// </summary>
  public DefineItem MeaningType {
        get {return m_MeaningType;}
        set {m_MeaningType = value;}
  }
  /// <summary>
  /// プロパティが設定されていないか無いものとして処理されているか
  /// </summary>
  public DefineItem UsageType {
        get {return m_UsageType;}
        set {m_UsageType = value;}
  }
  /// <summary>
  /// プロパティが設定されていないか無いものとして処理されているか
  /// </summary>
  public DefineItem EditType {
        get {return m_EditType;}
        set {m_EditType = value;}
  }
  public Icon Icon {
    get {return m_Icon;}
    set {m_Icon = value;}
  }
  public CustomScreenUpdateSetting CustomScreenUpdateSetting {
    get {return m_CustomScreenUpdateSetting;}
    set {m_CustomScreenUpdateSetting = value;}
  }
  /// <summary>
  /// プロパティが設定されていないか無いものとして処理されているか
  /// </summary>
  public DefineItem Type {
        get {return m_Type;}
        set {m_Type = value;}
  }
  public StringControl StringControl {
    get {return m_StringControl;}
    set {m_StringControl = value;}
  }
  public NumericControl NumericControl {
    get {return m_NumericControl;}
    set {m_NumericControl = value;}
  }
  public ToggleControl ToggleControl {
    get {return m_ToggleControl;}
    set {m_ToggleControl = value;}
  }
  public DateAndTimeControl DateAndTimeControl {
    get {return m_DateAndTimeControl;}
    set {m_DateAndTimeControl = value;}
  }
  public TextControl TextControl {
    get {return m_TextControl;}
    set {m_TextControl = value;}
  }
  public StaticSelectionControl StaticSelectionControl {
    get {return m_StaticSelectionControl;}
    set {m_StaticSelectionControl = value;}
  }
  public StaticMultipleSelectionControl StaticMultipleSelectionControl {
    get {return m_StaticMultipleSelectionControl;}
    set {m_StaticMultipleSelectionControl = value;}
  }
  public StringSelectionControl StringSelectionControl {
    get {return m_StringSelectionControl;}
    set {m_StringSelectionControl = value;}
  }
  public SearchStringControl SearchStringControl {
    get {return m_SearchStringControl;}
    set {m_SearchStringControl = value;}
  }
  #endregion


}
  }
