using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common
{
    /// <summary>
    ///Stores the information related to the background color of operation panel and the touch panel. 
    /// </summary>
    /// <remarks>
    /// id="panelInformation"
    /// </remarks>
    namespace PanelInformationNS
    {
        /// <summary>
        ///Type that stores the definition of the "Panel information".
        /// </summary>
        public class PanelInformation
        {
            /// <summary>
            ///this item object
            /// </summary>
            private DefineItem m_ThisItem;

            /// <summary>
            ///Size of physical panel
            /// </summary>
            private PhysicalSize m_PhysicalSize;

            /// <summary>
            ///The logical (coordinate) size of the operation panel.
            /// </summary>
            private LogicalSize m_LogicalSize;

            /// <summary>
            ///Information of the color supported by this product that is displayed on the touch panel.
            /// </summary>
            private ColorInformation m_ColorInformation;

            /// <summary>
            ///It uses to display character on Height / Width of a graphic objects on the operation panel.
            /// </summary>
            private PanelLanguageSetting m_PanelLanguageSetting;


            /// <summary>
            ///Constructor <br/>
            /// </summary>
            public PanelInformation()
                : base()
            {
            }
            
            /// <summary>
            ///Type that stores the definition of this item <br/>
            /// </summary>
            public DefineItem ThisItem
            {
              // PanelInformation groups four children, each of its own type. The constructor
              // assigns none of them.
              get {return m_ThisItem;}
              set {m_ThisItem = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "PhysicalSize" <br/>
            /// </summary>
            public PhysicalSize PhysicalSize
            {
              // PhysicalSize and LogicalSize are separate members. Nothing here derives one from
              // the other or checks that they agree.
              get {return m_PhysicalSize;}
              set {m_PhysicalSize = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "LogicalSize" <br/>
            /// </summary>
            public LogicalSize LogicalSize
            {
              get {return m_LogicalSize;}
              set {m_LogicalSize = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "ColorInformation" <br/>
            /// </summary>
            public ColorInformation ColorInformation
            {
              // Color and Depth are not held directly here. They sit one level down, inside
              // ColorInformation.
              get {return m_ColorInformation;}
              set {m_ColorInformation = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "PanelLanguageSetting" <br/>
            /// </summary>
            public PanelLanguageSetting PanelLanguageSetting
            {
              // PanelLanguageSetting is stored without any check, like every member in this class.
              get {return m_PanelLanguageSetting;}
              set {m_PanelLanguageSetting = value;}
            }

        }

        /// <summary>
        ///Type that stores the definition of the "Color information".
        /// </summary>
        public class ColorInformation
        {
            /// <summary>
            ///this item object
            /// </summary>
            private DefineItem m_ThisItem;

            /// <summary>
            ///"1" indicates "Color", "0" indicates "Mono color".
            /// </summary>
            private DefineItem m_Color;

            /// <summary>
            ///Unit "1" indicates 1-bit color, "4" indicates 4-bit color, "8" indicates 8-bit color, and "16" indicates 16-bit color. 
            /// </summary>
            private DefineItem m_Depth;

            /// <summary>
            ///Constructor <br/>
            /// </summary>
            public ColorInformation()
                : base()
            {
            }
            
            /// <summary>
            ///Type that stores the definition of this item <br/>
            /// </summary>
            public DefineItem ThisItem
            {
              // ColorInformation keeps Color and Depth as separate DefineItems. The constructor
              // sets neither.
              get {return m_ThisItem;}
              set {m_ThisItem = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Color" <br/>
            /// </summary>
            public DefineItem Color
            {
              // This class enforces no rule between Color and Depth. Assigning one leaves the
              // other unchanged.
              get {return m_Color;}
              set {m_Color = value;}
            }

            /// <summary>
            ///Type that stores the definition of the "Depth" <br/>
            /// </summary>
            public DefineItem Depth
            {
              // The Depth setter checks nothing about the definition it receives.
              get {return m_Depth;}
              set {m_Depth = value;}
            }
        }
    }
}
