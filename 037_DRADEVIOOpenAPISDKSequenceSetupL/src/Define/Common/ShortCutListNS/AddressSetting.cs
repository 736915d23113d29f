using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS
{
    /// <summary>
    /// ShortCutListType-Data structure class for AddressSetting
    /// 
    /// </summary>
    public class AddressSetting
    {
        ///<summary>comparison result</summary>
        DefineItem m_ThisItem;

        ///<summary>Address Type</summary>
        DefineItem m_Type;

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
        /// Address type setter getter
        /// </summary>
		public DefineItem Type
		{
			// The address type is stored and returned unchanged. No set of allowed types is
			// enforced here.
			set{ m_Type = value; }
			get{ return m_Type; }
        }

        #endregion


        /// <summary>
        /// constructor
        /// </summary>
        public AddressSetting()
        {

        }
    }
}
