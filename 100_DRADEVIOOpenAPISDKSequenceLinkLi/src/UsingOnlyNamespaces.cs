// Namespaces of this library that its files name in `using` lines and use nothing from; declared
// empty so those lines resolve.
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.OperationRequestNS { }
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.OptionInformationNS { }
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionNS { }
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ControlItemNS { }
