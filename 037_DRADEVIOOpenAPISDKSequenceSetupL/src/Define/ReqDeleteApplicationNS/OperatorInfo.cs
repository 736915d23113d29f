/*
 * Holder for operator info in the delete-application request namespace, keeping the object's
 * ThisItem and an AuthKey, both as DefineItem members with plain get/set access.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteApplicationNS
{
    public class OperatorInfo
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        private DefineItem m_AuthKey; //string 必須属性ナシ

        public OperatorInfo()
        {
        }
        #region プロパティ
        /// <summary>
        /// このオブジェクトの必須属性 
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }
        /// <summary>
        /// AuthKey is passed through unchanged, and this class neither checks nor masks its value.
        /// </summary>
        public DefineItem AuthKey
        {
            get
            {
                return m_AuthKey;
            }
            set
            {
                m_AuthKey = value;
            }
        }
        #endregion
    }
}
