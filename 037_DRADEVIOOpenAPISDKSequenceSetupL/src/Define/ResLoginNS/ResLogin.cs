/*
 * Holder for the login response, grouping ThisItem with a FunctionVersion, a Result and an
 * OperatorInfo object. FunctionVersion and Result come from the Common namespaces imported above.
 * No property does more than store or return its field.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResLoginNS
{
    public class ResLogin
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        private FunctionVersion m_FunctionVersion;
        private Result m_Result; 
        /// <summary>
        /// Name lookup from ResLoginNS does not reach ReqDeleteApplicationNS, so this is not the
        /// OperatorInfo class defined there.
        /// </summary>
        private OperatorInfo m_OperatorInfo; 

        public ResLogin()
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
        public FunctionVersion FunctionVersion
        {
            get
            {
                return m_FunctionVersion;
            }
            set
            {
                m_FunctionVersion = value;
            }
        }
        public Result Result
        {
            get
            {
                return m_Result;
            }
            set
            {
                m_Result = value;
            }
        }
        public OperatorInfo OperatorInfo
        {
            get
            {
                return m_OperatorInfo;
            }
            set
            {
                m_OperatorInfo = value;
            }
        }
        #endregion
    }
}
