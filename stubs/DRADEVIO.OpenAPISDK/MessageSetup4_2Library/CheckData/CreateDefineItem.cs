// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_2Library (not served): fills this library's definition trees from the definition file.
namespace DRADEVIO.OpenAPISDK.MessageSetup4_2Library.CheckData
{
    public class CreateDefineItem : DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.CreateDefineItem
    {
        public CreateDefineItem(string wsdlID, string folderPath, string defineFileName) : base(wsdlID, folderPath, defineFileName)
        {
        }

        /// <summary>Fills a typed definition object in place, as Create(ref object) does.</summary>
        public void Create<T>(ref T target) where T : class
        {
            object item = target;
            Create(ref item);
            target = (T)item;
        }
    }
}
