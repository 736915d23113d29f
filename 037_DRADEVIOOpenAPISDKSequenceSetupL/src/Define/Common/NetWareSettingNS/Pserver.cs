/*
 * Groups eight DefineItem values in one object, ThisItem and seven print-server entries, each in
 * its own private field behind a get/set property. No property runs any code beyond storing or
 * returning its field. The class therefore enforces no order of assignment, no ranges and no links
 * between entries, and any field not set keeps its default.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.NetWareSettingNS
{
    public class Pserver
    {
        private DefineItem m_ThisItem;
        private DefineItem m_PrintServerName;
        private DefineItem m_PrintServerPassword;
        private DefineItem m_PollingInterval;
        /// <summary>
        /// Setting this entry does not touch FileServerName, NdsContextName or NdsTreeName, so
        /// keeping these entries consistent with one another is left to the code that fills this
        /// object.
        /// </summary>
        private DefineItem m_BinderyNdsSetting;
        private DefineItem m_FileServerName;
        private DefineItem m_NdsContextName;
        private DefineItem m_NdsTreeName;

        /// <summary>
        /// 構造体の定義
        /// Pserver
        /// </summary>
        public Pserver()
		{
		}

        /// <summary>
        /// ThisItem
        /// </summary>
        public DefineItem ThisItem
        {
			set { m_ThisItem = value; }
			get { return m_ThisItem; }
        }

        /// <summary>
        /// PrintServerName
        /// </summary>
        public DefineItem PrintServerName
        {
			set { m_PrintServerName = value; }
			get { return m_PrintServerName; }
        }

        /// <summary>
        /// PrintServerPassword
        /// </summary>
        public DefineItem PrintServerPassword
        {
			// The setter stores the value exactly as given and the getter hands back the stored
			// field, with nothing applied in between.
			set { m_PrintServerPassword = value; }
			get { return m_PrintServerPassword; }
        }

        /// <summary>
        /// PollingInterval
        /// </summary>
        public DefineItem PollingInterval
        {
			set { m_PollingInterval = value; }
			get { return m_PollingInterval; }
        }

        /// <summary>
        /// BinderyNdsSetting
        /// </summary>
        public DefineItem BinderyNdsSetting
        {
			set { m_BinderyNdsSetting = value; }
			get { return m_BinderyNdsSetting; }
        }

        /// <summary>
        /// FileServerName
        /// </summary>
        public DefineItem FileServerName
        {
			set { m_FileServerName = value; }
			get { return m_FileServerName; }
        }

        /// <summary>
        /// NdsContextName
        /// </summary>
        public DefineItem NdsContextName
        {
			set { m_NdsContextName = value; }
			get { return m_NdsContextName; }
        }

        /// <summary>
        /// NdsTreeName
        /// </summary>
        public DefineItem NdsTreeName
        {
			set { m_NdsTreeName = value; }
			get { return m_NdsTreeName; }
        }
    }
}
