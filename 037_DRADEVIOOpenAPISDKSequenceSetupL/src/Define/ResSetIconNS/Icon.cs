using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetIconNS
{
    /// <summary>
    /// ResSetIconType-Data structure class for icon
    /// 
    /// </summary>
	public class Icon
    {
        ///<summary>comparison result</summary>
        DefineItem m_ThisItem;

        ///<summary>Icon number on the device side</summary>
        DefineItem m_No;

        #region accessor
        /// <summary>
        /// Comparison result setter getter
        /// </summary>
		public DefineItem ThisItem
		{
			// Stored as given. The constructor assigns nothing, so both fields start at their
			// default.
			set{ m_ThisItem = value; }
			get{ return m_ThisItem; }
		}

        /// <summary>
        /// Icon number of the device side
        /// </summary>
		public DefineItem No
		{
			// The icon number is kept as given. No range check is made here.
			set{ m_No = value; }
			get{ return m_No; }
        }

        #endregion


        /// <summary>
        /// constructor 
        /// </summary>
        public Icon()
        {

        }


    }
}
