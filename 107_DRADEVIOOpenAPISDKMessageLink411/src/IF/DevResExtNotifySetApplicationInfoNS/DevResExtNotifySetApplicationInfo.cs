using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.DevResExtNotifySetApplicationInfoNS
{
    public class DevResExtNotifySetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink4_11Library.IF.Common.ResultNS.Result Result { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevResExtNotifySetApplicationInfo XmlDeserialize(string s)
        {
            return (DevResExtNotifySetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public DevResExtNotifySetApplicationInfo Clone()
        {
            DevResExtNotifySetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
