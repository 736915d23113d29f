// Stand-in for the device vendor's OpenAPI SDK library IwsTools (not served): a namespace 057 names in a `using` line and uses nothing from.
// A namespace without types is not kept in an assembly, so this is compiled into 057's own build; no type is made up.
namespace DradeVio.IwsTools.CoreLib.Log.Internal { }
