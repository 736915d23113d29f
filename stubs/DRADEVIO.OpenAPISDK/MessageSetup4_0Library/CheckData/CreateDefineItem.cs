// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_0Library (not served): fills this library's definition trees from the definition file.
namespace DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData
{
    public class CreateDefineItem : DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.CreateDefineItem
    {
        public CreateDefineItem(string wsdlID, string folderPath, string defineFileName) : base(wsdlID, folderPath, defineFileName)
        {
        }
    }
}
