/*
 * Describes a control list with a DefineItem for the list element, a DefineItem for ArraySize and
 * a single Control member. Control is written with its full Define.Common.ControlNS name because
 * that namespace is not among the imports. The properties only store and return their fields, and
 * nothing relates ArraySize to the one Control held.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomControlNS
{
    /// <summary>
    /// ControlList
    /// </summary>
    public class ControlList
    {
        /// <summary>
        /// ControlList
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// ArraySize
        /// </summary>
        private DefineItem m_ArraySize;
        /// <summary>
        /// Control
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.Control m_Control;

        /// <summary>
        /// constructor
        /// </summary>
        public ControlList()
        {
        }
        /// <summary>
        /// ControlList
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
        /// Control
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS.Control Control
        {
            get { return m_Control; }
            // Assigning Control replaces the single stored control; no list is kept and ArraySize
            // is not adjusted.
            set { m_Control = value; }
        }

    }
}
