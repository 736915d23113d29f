/*
 * Describes a screen list through a DefineItem for the list element, a DefineItem ArraySize and a
 * single Screen member. That member is one object rather than a collection. Nothing in the class
 * checks ArraySize against it, and every member starts at its default because the constructor is
 * empty.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    /// <summary>
    /// ScreenList
    /// </summary>
    public class ScreenList
    {
        /// <summary>
        /// ScreenList
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// ArraySize
        /// </summary>
        private DefineItem m_ArraySize;
        /// <summary>
        /// Screen
        /// </summary>
        private Screen m_Screen;

        /// <summary>
        /// constructor
        /// </summary>
        public ScreenList()
        {
        }
        /// <summary>
        /// ScreenList
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// ArraySize
        /// </summary>
        public DefineItem ArraySize
        {
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }
        /// <summary>
        /// Screen
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            // Assigning Screen replaces the single stored entry and leaves ArraySize unchanged.
            set { m_Screen = value; }
        }

    }
}
