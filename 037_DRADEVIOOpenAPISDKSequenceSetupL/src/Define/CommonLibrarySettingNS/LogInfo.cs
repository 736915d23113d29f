using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.CommonLibrarySettingNS
{
    /// <summary>
    /// CommonLibrarySettingType-Data structure class for logInfo
    /// 
    /// </summary>
    public class LogInfo
    {
        ///<summary>comparison result</summary>
        DefineItem m_ThisItem;

        ///<summary>output type</summary>
        DefineItem m_OutputType;

        ///<summary>output folder</summary>
        DefineItem m_OutputFolder;

        ///<summary>Maximum size</summary>
        DefineItem m_MaxSize;

        #region accessor
        /// <summary>
        /// Comparison result setter getter
        /// </summary>
		public DefineItem ThisItem
		{
			// None of these accessors validates its value. The constructor assigns nothing, so
			// every field keeps its default until assigned.
			set{ m_ThisItem = value; }
			get{ return m_ThisItem; }
		}

        /// <summary>
        /// Output type setter getter
        /// </summary>
		public DefineItem OutputType
		{
			set{ m_OutputType = value; }
			get{ return m_OutputType; }
		}

        /// <summary>
        /// Output folder setter getter
        /// </summary>
		public DefineItem OutputFolder
		{
			set{ m_OutputFolder = value; }
			get{ return m_OutputFolder; }
		}

        /// <summary>
        /// Maximum size setter getter
        /// </summary>
        public DefineItem MaxSize
		{
			// No size range is enforced here. Whatever item is assigned is kept and returned as
			// is.
			set{ m_MaxSize = value; }
			get{ return m_MaxSize; }
        }

        #endregion


        /// <summary>
        /// constructor 
        /// </summary>
        public LogInfo()
        {

        }


    }
}
