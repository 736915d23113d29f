using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS
{
    /// <summary>
    ///Type that stores the definition of an icon for an application logo.
    /// </summary>
    /// <remarks>
    /// id="applicationLogoIcon"
    /// </remarks>
    public class ApplicationLogoIcon
    {
        /// <summary>
        ///this item object
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        ///Icon
        /// </summary>
        private Icon m_Icon;

        /// <summary>
        ///Constructor <br/>
        /// </summary>
        public ApplicationLogoIcon():base()
        {
        }

        /// <summary>
        ///Type that stores the definition of this item <br/>
        /// </summary>
        public DefineItem ThisItem
        {
          // ApplicationLogoIcon wraps one Icon next to ThisItem. Both keep their defaults until
          // assigned.
          get {return m_ThisItem;}
          set {m_ThisItem = value;}
        }

        /// <summary>
        ///Type that stores the definition of the "Icon" <br/>
        /// </summary>
        public Icon Icon
        {
          // The Icon setter performs no check on what it is given.
          get {return m_Icon;}
          set {m_Icon = value;}
        }

    }
}
