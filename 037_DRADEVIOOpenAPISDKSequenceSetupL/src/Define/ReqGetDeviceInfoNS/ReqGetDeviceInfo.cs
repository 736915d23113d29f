/*
 * Lays out the GetDeviceInfo request as a ContainElement tag, named without the Req prefix, with a
 * nested FunctionVersion definition and an optional DeviceInfoType attribute. Each instance
 * creates its own descriptors, and the properties swap them without checks.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetDeviceInfoNS
{
    public class ReqGetDeviceInfo
    {
        private DefineItem m_ThisItem = new DefineItem("GetDeviceInfo", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private FunctionVersion m_FunctionVersion = new FunctionVersion();
        /// <summary>
        /// DeviceInfoType is the only attribute here and is MayElement, while FunctionVersion is a
        /// whole definition object rather than one DefineItem.
        /// </summary>
        private DefineItem m_DeviceInfoType = new DefineItem("DeviceInfoType", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MayElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }

        public DefineItem DeviceInfoType
        {
            set { m_DeviceInfoType = value; }
            get { return m_DeviceInfoType; }
        }
        #endregion
    }
}
