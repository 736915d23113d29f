using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    /// <summary>
    /// One control of the language data: custom name, message, short message, ID and type, plus one
    /// member for each control kind (toggle, text, static selection, static multiple selection,
    /// string selection, search string).
    /// </summary>
    public class Control
    { 
    
     #region private members

		/// <summary>
		/// 
		/// <br /></summary>
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

		/// <summary>
		/// Rg[
		/// <br />RgApRPA[ASȊOsv</summary>
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_CustomName;

		/// <summary>
		/// bZ[W
		/// <br />bZ[W</summary>
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Message;

		/// <summary>
		/// ZbZ[W
		/// <br />ZbZ[W</summary>
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ShortMessage;

		/// <summary>
		/// Rg[ID
		/// <br />VZXŗpID</summary>
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ID;

		/// <summary>
		/// Rg[
		/// <br />Rg[</summary>
		private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Type;

		/// <summary>
		/// g Rg[
		/// <br />g Rg[</summary>
		private ToggleControl m_ToggleControl;

		/// <summary>
		/// LXg Rg[
		/// <br />LXg Rg[</summary>
		private TextControl m_TextControl;

		/// <summary>
		/// Ò I Rg[
		/// <br />Ò I Rg[</summary>
		private StaticSelectionControl m_StaticSelectionControl;

		/// <summary>
		/// Ò I Rg[
		/// <br />Ò I Rg[</summary>
		private StaticMultipleSelectionControl m_StaticMultipleSelectionControl;

		/// <summary>
		/// I Rg[
		/// <br />I Rg[</summary>
		private StringSelectionControl m_StringSelectionControl;

		/// <summary>
		/// LXg Rg[
		/// <br />LXg Rg[</summary>
		private SearchStringControl m_SearchStringControl;

	#endregion

    #region constructor

    /// <summary>
    /// Leaves every member null. The setters do no checking, so any combination of the kind members
    /// may be set or left null.
    /// </summary>
    public Control()
    {
    }

		#endregion

    #region public properties

   	/// <summary></summary>
    public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
    {
      get { return m_ThisItem; }
      set { m_ThisItem = value; }
    }
            
    /// <summary>Rg[</summary>
    public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem CustomName
    {
        get { return m_CustomName; }
        set { m_CustomName = value; }
    }

    /// <summary>bZ[W</summary>
    public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Message
    {
        get { return m_Message; }
        set { m_Message = value; }
    }

    /// <summary>ZbZ[W</summary>
    public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ShortMessage
    {
        get { return m_ShortMessage; }
        set { m_ShortMessage = value; }
    }

    /// <summary>Rg[ID</summary>
    public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ID
    {
        get { return m_ID; }
        set { m_ID = value; }
    }

    /// <summary>Rg[</summary>
    public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Type
    {
        // Type is stored on its own and is not tied by this class to which kind member is filled.
        get { return m_Type; }
        set { m_Type = value; }
    }

    /// <summary>g Rg[</summary>
    public ToggleControl ToggleControl
    {
        // The kind properties store and return the object as given, without copying, so changes
        // made through a shared instance show up here.
        get { return m_ToggleControl; }
        set { m_ToggleControl = value; }
    }

    /// <summary>LXg Rg[</summary>
    public TextControl TextControl
    {
        get { return m_TextControl; }
        set { m_TextControl = value; }
    }

    /// <summary>Ò I Rg[</summary>
    public StaticSelectionControl StaticSelectionControl
    {
        get { return m_StaticSelectionControl; }
        set { m_StaticSelectionControl = value; }
    }

    /// <summary>Ò I Rg[</summary>
    public StaticMultipleSelectionControl StaticMultipleSelectionControl
    {
        get { return m_StaticMultipleSelectionControl; }
        set { m_StaticMultipleSelectionControl = value; }
    }

    /// <summary>I Rg[</summary>
    public StringSelectionControl StringSelectionControl
    {
        get { return m_StringSelectionControl; }
        set { m_StringSelectionControl = value; }
    }

    /// <summary>LXg Rg[</summary>
    public SearchStringControl SearchStringControl
    {
        get { return m_SearchStringControl; }
        set { m_SearchStringControl = value; }
    }

	#endregion
    }
}
