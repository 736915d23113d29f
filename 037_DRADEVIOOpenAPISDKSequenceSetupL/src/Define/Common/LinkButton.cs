using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common
{
    /// <summary>
    ///Stores the information of link button.
    /// </summary>
    /// <remarks>
    /// id="<p:linkButton>"
    /// </remarks>
    namespace LinkButtonNS
    {
        /// <summary>
        ///Type that stores the definition of the link button.
        /// </summary>
        public class LinkButton
        {
            /// <summary>
            ///this item object
            /// </summary>
            private DefineItem m_ThisItem;

            /// <summary>
            ///A character string explaining link button. 
            /// </summary>
            private DefineItem m_ID;

            /// <summary>
            ///Character string displayed on a link button.
            /// </summary>
            private DefineItem m_Name;

            /// <summary>
            ///The note to move the screen.
            /// </summary>
            private DefineItem m_Entry;


            /// <summary>
            ///Constructor <br/>
            /// </summary>
            public LinkButton()
                : base()
            {
            }
            
            /// <summary>
            ///Type that stores the definition of this item <br/>
            /// </summary>
            public DefineItem ThisItem
            {
              // LinkButton holds ID, Name and Entry as separate DefineItems. Each stays unset
              // until assigned.
              get {return m_ThisItem;}
              set {m_ThisItem = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "ID" <br/>
            /// </summary>
            public DefineItem ID
            {
              // Nothing here checks that ID definitions differ between buttons.
              get {return m_ID;}
              set {m_ID = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Name" <br/>
            /// </summary>
            public DefineItem Name
            {
              get {return m_Name;}
              set {m_Name = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Entry" <br/>
            /// </summary>
            public DefineItem Entry
            {
              // Entry is stored without any check that relates it to ID or Name.
              get {return m_Entry;}
              set {m_Entry = value;}
            }
        }
    }
}
