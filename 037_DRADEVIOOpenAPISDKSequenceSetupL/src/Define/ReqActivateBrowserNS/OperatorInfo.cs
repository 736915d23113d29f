/*
 * Holds a ThisItem and an AuthKey DefineItem in private fields with pass-through properties, and
 * it has no logic beyond assigning and returning them.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqActivateBrowserNS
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
