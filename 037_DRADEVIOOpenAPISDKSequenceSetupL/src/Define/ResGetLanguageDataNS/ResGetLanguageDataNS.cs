using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LanguageNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LabelControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DisplayStringControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DisplayDataControlNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.TitleScreenNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ListScreenNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AlertMessageNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DropdownMessageNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.HintScreenNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_5.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MessagePanelNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AnotherPanelInformationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IconInformationListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_3.Define;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    /// <summary>
    ///Type that stores the definition of the string selection control.
    /// </summary>
    /// <remarks>
    /// id="stringSelectionControl"
    /// </remarks>
    public class StringSelectionControl
    {
        /// <summary>
        ///this item object
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        ///List button
        /// </summary>
        private ListButton m_ListButton;

        /// <summary>
        ///Constructor <br/>
        /// </summary>
        public StringSelectionControl():base()
        {
        }
        
        /// <summary>
        ///Type that stores the definition of this item <br/>
        /// </summary>
        public DefineItem ThisItem
        {
          // This type has the same shape as SearchStringControl: ThisItem plus one ListButton. The
          // constructor assigns nothing, so every member keeps its default until it is set.
          get {return m_ThisItem;}
          // No setter in this class checks the definition it is given.
          set {m_ThisItem = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "ListButton" <br/>
        /// </summary>
        public ListButton ListButton
        {
          // ListButton is the only child member. It is held as its own type, not as a DefineItem.
          get {return m_ListButton;}
          set {m_ListButton = value;}
        }
    }

    /// <summary>
    ///Type that stores the definition of the search string control.
    /// </summary>
    /// <remarks>
    /// id="searchStringControl"
    /// </remarks>
    public class SearchStringControl
    {
        /// <summary>
        ///this item object
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        ///List button
        /// </summary>
        private ListButton m_ListButton;

        /// <summary>
        ///Constructor <br/>
        /// </summary>
        public SearchStringControl():base()
        {
        }
        
        /// <summary>
        ///Type that stores the definition of this item <br/>
        /// </summary>
        public DefineItem ThisItem
        {
          // This type is separate from StringSelectionControl even though the members match. A
          // member added to one does not appear in the other, so keep them in step by hand where
          // both must change.
          get {return m_ThisItem;}
          set {m_ThisItem = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "ListButton" <br/>
        /// </summary>
        public ListButton ListButton
        {
          get {return m_ListButton;}
          set {m_ListButton = value;}
        }
    }

    /// <summary>
    ///Type that stores the definition of the character string defined by the user.
    /// </summary>
    /// <remarks>
    /// id="customSetting"
    /// </remarks>
    public class CustomSetting
    {
        /// <summary>
        ///this item object
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        ///This ID is used  to display specified character strings in <ListScreen> element or <ScreenList> element.
        /// </summary>
        private DefineItem m_ID;

        /// <summary>
        ///Type specified for User defined character string.
        /// </summary>
        private DefineItem m_Type;

        /// <summary>
        ///Stores the name of specified user defined string.
        /// </summary>
        private DefineItem m_Name;

        /// <summary>
        ///Constructor <br/>
        /// </summary>
        public CustomSetting():base()
        {
        }
        
        /// <summary>
        ///Type that stores the definition of this item <br/>
        /// </summary>
        public DefineItem ThisItem
        {
          // ThisItem describes the customSetting element itself. ID, Type and Name describe its
          // children, each as a separate DefineItem.
          get {return m_ThisItem;}
          set {m_ThisItem = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "ID" <br/>
        /// </summary>
        public DefineItem ID
        {
          // Nothing in this class stops two CustomSetting objects from holding the same ID
          // definition. Duplicates are accepted here.
          get {return m_ID;}
          set {m_ID = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "Type" <br/>
        /// </summary>
        public DefineItem Type
        {
          // Type is held as a DefineItem, not as an enum, so this class enforces no set of allowed
          // types.
          get {return m_Type;}
          set {m_Type = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "Name" <br/>
        /// </summary>
        public DefineItem Name
        {
          // Name is independent of ID and Type. Setting one leaves the others unchanged.
          get {return m_Name;}
          set {m_Name = value;}
        }
    }
}
