using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using CheckDefineSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DefineCommon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using CheckTarget = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionLimitationNS;
using MessageStore = DRADEVIO.OpenAPISDK.MessageSetup3_7Library;
using Common = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionLimitationNS
{
    /// <summary>
    /// It is a restricted state of the output function.
    /// </summary>
    public class OutputLimitation
    {
        /// <summary>
        /// Stores the item definition information.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// Stores the restriction status on the execution of full-color printing.
        /// </summary>
        private DefineItem m_ColorPrint;
        /// <summary>
        /// Stores the user type of the restriction target.
        /// </summary>
        private ColorPrintDetail m_ColorPrintDetail;
        /// <summary>
        /// Stores restriction status on the execution of black-and-white printing.
        /// </summary>
        private DefineItem m_MonochromePrint;
        /// <summary>
        /// Stores the restriction status on the execution of the full-color sending.
        /// </summary>
        private DefineItem m_ColorSend;
        /// <summary>
        /// Stores the target user type.
        /// </summary>
        private ColorSendDetail m_ColorSendDetail;
        /// <summary>
        /// Initialization
        /// </summary>
        public OutputLimitation()
        {
        }
        /// <summary>
        /// Acquire & Set the item definition information.
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor sets no member, so each keeps its default until assigned. Readers
            // must handle members left unset.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set the restriction status on the execution of full-color printing.
        /// </summary>
        public DefineItem ColorPrint
        {
            // ColorPrint and ColorPrintDetail are separate members, and setting one does not
            // change the other. Callers must keep them consistent.
            get { return m_ColorPrint; }
            set { m_ColorPrint = value; }
        }
        /// <summary>
        /// Acquire & Set the user type of the restriction target.
        /// </summary>
        public ColorPrintDetail ColorPrintDetail
        {
            get { return m_ColorPrintDetail; }
            set { m_ColorPrintDetail = value; }
        }
        /// <summary>
        /// Acquire & Set restriction status on the execution of black-and-white printing.
        /// </summary>
        public DefineItem MonochromePrint
        {
            // Unlike the two full-color items, MonochromePrint has no detail member of its own in
            // this class.
            get { return m_MonochromePrint; }
            set { m_MonochromePrint = value; }
        }
        /// <summary>
        /// Acquire & Set the restriction status on the execution of the full-color sending.
        /// </summary>
        public DefineItem ColorSend
        {
            // ColorSend and ColorSendDetail follow the same pairing as the print items and are
            // just as independent here.
            get { return m_ColorSend; }
            set { m_ColorSend = value; }
        }
        /// <summary>
        /// Acquire & Set the target user type.
        /// </summary>
        public ColorSendDetail ColorSendDetail
        {
            get { return m_ColorSendDetail; }
            set { m_ColorSendDetail = value; }
        }
    }
}
