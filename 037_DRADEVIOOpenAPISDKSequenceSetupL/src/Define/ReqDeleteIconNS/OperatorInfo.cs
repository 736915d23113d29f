using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS
{
    /// <summary>
    /// ReqDeleteIconType-Data structure class for OperatorInfo
    /// 
    /// </summary>
    public class OperatorInfo
    {
        ///<summary>comparison result</summary>
        DefineItem m_ThisItem;

        ///<summary>Authentication key</summary>
        DefineItem m_AuthKey;

        #region accessor
        /// <summary>
        /// Comparison result setter getter
        /// </summary>
		public DefineItem ThisItem
		{
			// Same members as the OperatorInfo in ReqExecuteConnectNS, but a separate type. An
			// instance of one cannot be assigned where the other is expected.
			set{ m_ThisItem = value; }
			get{ return m_ThisItem; }
		}

        /// <summary>
        /// Authentication key setter getter
        /// </summary>
		public DefineItem AuthKey
		{
			// The authentication key is stored and returned unchanged, with no check.
			set{ m_AuthKey = value; }
			get{ return m_AuthKey; }
        }

        #endregion


        /// <summary>
        /// constructor 
        /// </summary>
        public OperatorInfo()
        {

        }
    }
}
