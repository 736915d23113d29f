using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// ScanFunctionInformationType-Data structure class for Min
    /// 
    /// </summary>
    public class Min
    {
        ///<summary>comparison result</summary>
        DefineItem m_ThisItem;

        /// <summary>X-coordinate only</summary>
        DefineItem m_X;

        /// <summary>Y-coordinate only</summary>
        DefineItem m_Y;

        #region accessor
        /// <summary>
        /// Comparison result setter getter
        /// </summary>
		public DefineItem ThisItem
		{
			// Stored as given. The constructor assigns nothing, so all three fields start at their
			// default.
			set{ m_ThisItem = value; }
			get{ return m_ThisItem; }
		}

        /// <summary>
        /// X-coordinate only setter getter
        /// </summary>
		public DefineItem X
		{
			// X and Y are separate items. Setting one leaves the other untouched, and no check is
			// made between them.
			set{ m_X = value; }
			get{ return m_X; }
		}

        /// <summary>
        /// Y-coordinate only setter getter
        /// </summary>
		public DefineItem Y
		{
			set{ m_Y = value; }
			get{ return m_Y; }
        }

        #endregion


        /// <summary>
        /// constructor 
        /// </summary>
        public Min()
        {

        }


    }
}
