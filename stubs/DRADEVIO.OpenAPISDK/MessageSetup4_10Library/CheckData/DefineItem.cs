// Stand-in for the device vendor's OpenAPI SDK library MessageSetup4_10Library (not served): this library's definition item.
namespace DRADEVIO.OpenAPISDK.MessageSetup4_10Library.CheckData
{
    public class DefineItem : DRADEVIO.OpenAPISDK.CommonLibrary.CheckData.DefineItem
    {
        public DefineItem()
        {
        }

        public DefineItem(string name, ItemType itemType, KDMSType kdmsType) : base(name, itemType, kdmsType)
        {
        }
    }
}
