using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.AppResExtSetApplicationInfoNS
{
    public class AppResExtSetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.Common.ResultNS.Result Result { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AppResExtSetApplicationInfo XmlDeserialize(string s)
        {
            return (AppResExtSetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public AppResExtSetApplicationInfo Clone()
        {
            AppResExtSetApplicationInfo copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
