/*
 * Stores ThisItem and AuthKey as DefineItem fields behind get/set properties. It is a distinct
 * type from any same-named class in another namespace, so the two cannot be substituted for each
 * other.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetRemoteBrowserSetupNS
{
    public class OperatorInfo
    {
        private DefineItem m_ThisItem;
        private DefineItem m_AuthKey;

        /// <summary>
        /// 構造体の定義
        /// OperatorInfo
        /// </summary>
        public OperatorInfo()
		{
		}

        /// <summary>
        /// ThisItem
        /// </summary>
        public DefineItem ThisItem
        {
			set { m_ThisItem = value; }
			get { return m_ThisItem; }
        }

        /// <summary>
        /// AuthKey
        /// </summary>
        public DefineItem AuthKey
        {
			set { m_AuthKey = value; }
			get { return m_AuthKey; }
        }
    }
}
