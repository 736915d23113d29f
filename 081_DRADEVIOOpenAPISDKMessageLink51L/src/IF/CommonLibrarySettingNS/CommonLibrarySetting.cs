/*
 * Settings model for the common library that holds only the logging options. It is converted to
 * and from XML through the DataModelsBase methods.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.CommonLibrarySettingNS
{
    public class CommonLibrarySetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public LogInfo LogInfo { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new CommonLibrarySetting XmlDeserialize(string s)
        {
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public CommonLibrarySetting Clone()
        {
            // The XML round trip builds a new LogInfo object, so changing the copy leaves the
            // original's settings untouched.
            CommonLibrarySetting copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
