using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
    /// <summary>
    ///Type that stores the definition of the the list selection control. 
    /// </summary>
    public class StaticMultipleSelectionControl
    {
        /// <summary>
        ///this item object
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        ///Selection list button
        /// </summary>
        private SelectionList m_SelectionList;

        /// <summary>
        ///Constructor <br/>
        /// </summary>
        public StaticMultipleSelectionControl()
            : base()
        {
        }

        /// <summary>
        ///Type that stores the definition of this item <br/>
        /// </summary>
        public DefineItem ThisItem
        {
            // This control holds only ThisItem and one SelectionList. Both keep their defaults
            // until assigned.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        ///Type that stores the definition of the "SelectionList" <br/>
        /// </summary>
        public SelectionList SelectionList
        {
            // The list sits one level down: the control holds SelectionList, and SelectionList
            // holds Selection.
            get { return m_SelectionList; }
            set { m_SelectionList = value; }
        }

    }

    /// <summary>
    ///Type that stores the definition of the the selection list button. 
    /// </summary>
    public class SelectionList
    {
        /// <summary>
        ///this item object
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        ///Number of selection list button items.
        /// </summary>
        private DefineItem m_ArraySize;

        /// <summary>
        ///selection list button
        /// </summary>
        private Selection m_Selection;

        /// <summary>
        ///Constructor <br/>
        /// </summary>
        public SelectionList()
            : base()
        {
        }

        /// <summary>
        ///Type that stores the definition of this item <br/>
        /// </summary>
        public DefineItem ThisItem
        {
            // SelectionList pairs a count definition with a single Selection member.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        ///Type that stores the definition of the "ArraySize" <br/>
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize and Selection are assigned independently. Nothing in this class keeps the
            // count consistent with the Selection it holds.
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        /// <summary>
        ///Type that stores the definition of the "Selection" <br/>
        /// </summary>
        public Selection Selection
        {
            // Only one Selection is held here, not a collection, whatever ArraySize describes.
            get { return m_Selection; }
            set { m_Selection = value; }
        }

    }

    /// <summary>
    ///Type that stores the definition of selection list button  
    /// </summary>
    public class Selection
    {
        /// <summary>
        ///this item object
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        ///Button ID
        /// </summary>
        private DefineItem m_ID;

        /// <summary>
        ///Button name
        /// </summary>
        private DefineItem m_Name;

        /// <summary>
        ///Constructor <br/>
        /// </summary>
        public Selection()
            : base()
        {
        }

        /// <summary>
        ///Type that stores the definition of this item <br/>
        /// </summary>
        public DefineItem ThisItem
        {
            // Selection holds ID and Name as separate DefineItems, with no check between them.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        ///Type that stores the definition of the "ID" <br/>
        /// </summary>
        public DefineItem ID
        {
            // Nothing here stops two Selection objects from carrying the same ID definition.
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        ///Type that stores the definition of the "Name" <br/>
        /// </summary>
        public DefineItem Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

    }

    /// <summary>
    ///Type that stores the definition of the the screen each list button lead to.. 
    /// </summary>
    public class ScreenListScreen
    {
        /// <summary>
        ///this item object
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        ///Button ID
        /// </summary>
        private DefineItem m_ID;

        /// <summary>
        ///The substitutary character strings if descriptive entry problem occurs.
        /// </summary>
        private DefineItem m_Message;       

        /// <summary>
        ///The character strings to use when information borad is short. 
        /// </summary>
        private DefineItem m_ShortMessage;

        /// <summary>
        ///The screen (list button) defined from each list button. 
        /// </summary>
        private ScreenListLinkButtonList m_ScreenListLinkButtonList;

        /// <summary>
        ///Constructor <br/>
        /// </summary>
        public ScreenListScreen()
            : base()
        {
        }

        /// <summary>
        ///Type that stores the definition of this item <br/>
        /// </summary>
        public DefineItem ThisItem
        {
            // Message and ShortMessage are stored independently. Neither falls back to the other
            // within this class.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        ///Type that stores the definition of the "ID" <br/>
        /// </summary>
        public DefineItem ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        ///Type that stores the definition of the "Message" <br/>
        /// </summary>
        public DefineItem Message
        {
            get { return m_Message; }
            set { m_Message = value; }
        }

        /// <summary>
        ///Type that stores the definition of the "ShortMessage" <br/>
        /// </summary>
        public DefineItem ShortMessage
        {
            get { return m_ShortMessage; }
            set { m_ShortMessage = value; }
        }

        /// <summary>
        ///Type that stores the definition of the "ScreenListLinkButtonList" <br/>
        /// </summary>
        public ScreenListLinkButtonList ScreenListLinkButtonList
        {
            // ScreenListLinkButtonList is its own type. This setter stores it without any check.
            get { return m_ScreenListLinkButtonList; }
            set { m_ScreenListLinkButtonList = value; }
        }

    }

}
