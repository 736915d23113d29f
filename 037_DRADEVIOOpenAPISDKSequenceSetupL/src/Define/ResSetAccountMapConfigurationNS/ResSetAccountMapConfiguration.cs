using CheckDefineSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DefineCommon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using CheckTarget = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetAccountMapConfigurationNS;
using MessageStore = DRADEVIO.OpenAPISDK.MessageSetup3_7Library;
using Common = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetAccountMapConfigurationNS
{
    /// <summary>
    /// Response holding only the item definition and the execution result. The constructor sets
    /// neither, so both stay at their defaults until assigned.
    /// </summary>
    public class ResSetAccountMapConfiguration
    {
        /// <summary>
        /// Defines the Item. / 定義項目.
        /// </summary>
        private CheckDefineSDK.DefineItem m_ThisItem;
        /// <summary>
        /// A result is stored. / 実行結果が格納されます.
        /// </summary>
        private DefineCommon.ResultNS.Result m_Result;

        /// <summary>
        /// Initialization
        /// </summary>
        public ResSetAccountMapConfiguration()
        {
        }
        /// <summary>
        /// Set Define item. / 定義項目をセットします.
        /// </summary>
        public CheckDefineSDK.DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }
        /// <summary>
        /// Set a execution result. / 実行結果をセットします.
        /// </summary>
        public DefineCommon.ResultNS.Result Result
        {
            // Result is stored as given, and this class derives nothing from it.
            set { m_Result = value; }
            get { return m_Result; }
        }
    }
}
