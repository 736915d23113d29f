using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    /// <summary>
    /// WebBrowserSettingType-Data structure class for BrowserAutomaticFlash
    /// 
    /// </summary>
    public class BrowserAutomaticFlash
    {
        ///<summary>comparison result</summary>
        DefineItem m_ThisItem;

        ///<summary>Automatic Flash ValidPermission</summary>
        DefineItem m_Enable;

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
        /// Automatic Flash ValidPermission setter getter
        /// </summary>
		public DefineItem Enable
		{
			// The enable item is stored and returned unchanged, with no check.
			set{ m_Enable = value; }
			get{ return m_Enable; }
        }

        #endregion


        /// <summary>
        /// constructor 
        /// </summary>
        public BrowserAutomaticFlash()
        {

        }
    }
}
