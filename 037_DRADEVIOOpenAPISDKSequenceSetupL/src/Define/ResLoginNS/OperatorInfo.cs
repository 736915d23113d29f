using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using CheckDefineSDK = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DefineCommon = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using CheckTarget = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResLoginNS;
using MessageStore = DRADEVIO.OpenAPISDK.MessageSetup3_7Library;
using Common = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResLoginNS
{
    /// <summary>
    /// It has a return value of the OperatorInfomation.
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// This item definition information is stored.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// The AuthKey information is stored.
        /// </summary>
        private DefineItem m_AuthKey;
        /// <summary>
        /// のコンストラクタ
        /// </summary>
        public OperatorInfo()
        {
        }
        /// <summary>
        /// Acquire & Set a value of This.
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor assigns nothing, so ThisItem and AuthKey stay at their defaults
            // until the login response is filled in.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set AuthKey.
        /// </summary>
        public DefineItem AuthKey
        {
            // AuthKey is stored and returned as given, with no validation or clearing in this
            // class.
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }
}
