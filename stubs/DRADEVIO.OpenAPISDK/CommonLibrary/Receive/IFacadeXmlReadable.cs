// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): a request part that reads itself from the device's XML.
using System.Xml;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Receive
{
    public interface IFacadeXmlReadable
    {
        void ReadXml(XmlElement element);
    }
}
