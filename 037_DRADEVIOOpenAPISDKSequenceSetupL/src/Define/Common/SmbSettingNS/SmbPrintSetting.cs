using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SmbSettingNS
{
    /// <summary>
    /// SmbSettingType-Data structure class for SmbPrintSetting
    /// 
    /// </summary>
    public class SmbPrintSetting
    {
        ///<summary>comparison result</summary>
        DefineItem m_ThisItem;

        ///<summary>SMB ValidPermission</summary>
        DefineItem m_Enable;

        ///<summary>NetBIOSName</summary>
        DefineItem m_NetBiosName;

        ///<summary>SMB print service name</summary>
        DefineItem m_PrintServiceName;

        ///<summary>Work group</summary>
        DefineItem m_Workgroup;

        #region accessor
        /// <summary>
        /// Comparison result setter getter
        /// </summary>
		public DefineItem ThisItem
		{
			// Stored as given. The constructor assigns nothing, so all five fields start at their
			// default.
			set{ m_ThisItem = value; }
			get{ return m_ThisItem; }
		}

        /// <summary>
        /// SMB ValidPermission setter getter
        /// </summary>
		public DefineItem Enable
		{
			// Enable does not gate the other members here. NetBiosName, PrintServiceName and
			// Workgroup are stored whether or not it is set.
			set{ m_Enable = value; }
			get{ return m_Enable; }
		}

        /// <summary>
        /// NetBIOSName setter getter
        /// </summary>
		public DefineItem NetBiosName
		{
			// The name is kept as given. No length or character rule is applied here.
			set{ m_NetBiosName = value; }
			get{ return m_NetBiosName; }
		}

        /// <summary>
        /// SMB print service name setter getter
        /// </summary>
		public DefineItem PrintServiceName
		{
			set{ m_PrintServiceName = value; }
			get{ return m_PrintServiceName; }
		}

        /// <summary>
        /// Work group setter getter
        /// </summary>
		public DefineItem Workgroup
		{
			set{ m_Workgroup = value; }
			get{ return m_Workgroup; }
        }
        #endregion


        /// <summary>
        /// constructor 
        /// </summary>
        public SmbPrintSetting()
        {

        }
    }
}
