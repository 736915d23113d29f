using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SpecialAddressListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapConfigurationNS
{
    /// <summary>
    /// AccountMapConfigrationType-Data structure class for PrintConfigration
    /// 
    /// </summary>
    public class PrintConfiguration
    {
        ///<summary>comparison result</summary>
        DefineItem m_ThisItem;

        ///<summary>Special destination list</summary>
        SpecialAddressList m_SpecialAddressList;

        #region accessor
        /// <summary>
        /// Comparison result setter getter
        /// </summary>
		public DefineItem ThisItem
		{
			// Stored as given with no check. The constructor assigns nothing, so this and the
			// special destination list keep their default value until a caller sets them.
			set{ m_ThisItem = value; }
			get{ return m_ThisItem; }
		}

        /// <summary>
        ///  special destination list setter getter
        /// </summary>
		public SpecialAddressList SpecialAddressList
		{
			// The list is stored and returned unchanged. No value is rejected here.
			set{ m_SpecialAddressList = value; }
			get{ return m_SpecialAddressList; }
        }

        #endregion


        /// <summary>
        /// constructor 
        /// </summary>
        public PrintConfiguration()
        {

        }


    }
}
