using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.DevResExtNotifyGetApplicationInfoNS
{
    public class DevResExtNotifyGetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF.Common.ResultNS.Result Result { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtNotifyGetApplicationInfo XmlDeserialize(string s)
        {
            return (DevResExtNotifyGetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public DevResExtNotifyGetApplicationInfo Clone()
        {
            DevResExtNotifyGetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
