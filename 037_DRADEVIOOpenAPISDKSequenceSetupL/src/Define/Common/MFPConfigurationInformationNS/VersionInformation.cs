/*
 * Groups a node's own DefineItem with a Type item and a VersionInfo item. Each is reached through
 * a get/set property that starts out null and accepts any value without validation.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MFPConfigurationInformationNS
{
    public class VersionInformation
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Type;
        private DefineItem m_VersionInfo;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        public DefineItem VersionInfo
        {
            get { return m_VersionInfo; }
            set { m_VersionInfo = value; }
        }
    }
}
