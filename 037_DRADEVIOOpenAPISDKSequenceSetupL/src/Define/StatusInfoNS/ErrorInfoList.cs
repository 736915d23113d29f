/*
 * Wraps one StatusErrorInfo and a DefineItem presence marker in a serializable holder whose
 * properties simply get and set their fields.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.StatusInfoNS
{
    [Serializable()]
    public class ErrorInfoList
    {
        /// <summary>
        /// このデータがDefineFileに記載されていたかの情報
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// エラー情報(1)
        /// </summary>
        private StatusErrorInfo m_StatusErrorInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ErrorInfoList()
        {
        }
        /// <summary>
        /// このデータがDefineFileに記載されていたかの情報
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// エラー情報(1)
        /// </summary>
        public StatusErrorInfo StatusErrorInfo
        {
            // Holds a single StatusErrorInfo rather than a collection; assigning replaces the
            // previous one, and null is accepted.
            get { return m_StatusErrorInfo; }
            set { m_StatusErrorInfo = value; }
        }
    }
}
