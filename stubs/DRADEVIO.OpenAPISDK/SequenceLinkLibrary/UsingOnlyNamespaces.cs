// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): namespaces that 100's files name
// in `using` lines and use nothing from. Declared empty in 100's own compilation so those lines resolve; no type is made up.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Util.Log { }
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Util.UniqueCheck { }
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Common { }
namespace DRADEVIO.OpenAPISDK.CommonLibrary.IF.Exceptionfs { }
namespace DRADEVIO.OpenAPISDK.CommonLibrary.IF.Application { }
