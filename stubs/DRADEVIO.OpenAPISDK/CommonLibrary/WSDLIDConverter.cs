// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): turns a WSDL ID into the SDK ID the definition data are kept under.
namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The SDK ID is the ID CreateDefineItem looks the definition file up by (folderPath/&lt;SDK ID&gt;.xml).
    /// In this stand-in the definition files are named after the WSDL ID itself, so the SDK ID is the
    /// WSDL ID without surrounding blanks.
    /// </summary>
    public class WSDLIDConverter
    {
        public string GetSDKID(string wsdlID)
        {
            if (wsdlID == null) throw new SDKLibraryArgumentNullException("wsdlID");
            return wsdlID.Trim();
        }
    }
}
