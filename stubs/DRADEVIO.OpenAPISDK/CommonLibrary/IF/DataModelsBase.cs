// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): base of the message data models.
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.IF
{
    /// <summary>
    /// Serializes a data model to XML and back, using the runtime type of the derived class.
    /// </summary>
    public class DataModelsBase
    {
        public string XmlSerialize()
        {
            XmlSerializer serializer = new XmlSerializer(GetType());
            using (StringWriter writer = new Utf8StringWriter())
            {
                serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }

        public object XmlDeserialize(string s)
        {
            XmlSerializer serializer = new XmlSerializer(GetType());
            using (StringReader reader = new StringReader(s))
            {
                return serializer.Deserialize(reader);
            }
        }

        private class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding { get { return Encoding.UTF8; } }
        }
    }
}
