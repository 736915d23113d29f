using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqExecuteConnectNS
{
    /// <summary>
    /// ReqExecuteConnectType-Data structure class for OperatorInfo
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
			// Stored as given. The constructor leaves both fields at their default.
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
