using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.EquippedHardKeyNS
{
    /// <summary>
    /// EquippedHardKeyType-Data structure class for EquippedHardKey
    /// 
    /// </summary>
	public class EquippedHardKey
    {
        ///<summary>comparison result</summary>
        DefineItem m_ThisItem;

        ///<summary>Number of elements of hard key</summary>
        DefineItem m_ArraySize;

        ///<summary>Hard key</summary>
        DefineItem m_Value;

        #region accessor
        /// <summary>
        /// Comparison result setter getter
        /// </summary>
		public DefineItem ThisItem
		{
			// Stored as given. The constructor leaves all three fields at their default.
			set{ m_ThisItem = value; }
			get{ return m_ThisItem; }
		}

        /// <summary>
        /// Number of elements of hard key setter getter
        /// </summary>
		public DefineItem ArraySize
		{
			// ArraySize and Value are set independently. Nothing here keeps the count in step with
			// the keys held in Value.
			set{ m_ArraySize = value; }
			get{ return m_ArraySize; }
		}

        /// <summary>
        /// Hard key setter getter
        /// </summary>
		public DefineItem Value
		{
			set{ m_Value = value; }
			get{ return m_Value; }
        }

        #endregion


        /// <summary>
        /// constructor 
        /// </summary>
        public EquippedHardKey()
        {

        }

    }
}
