// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the kind of job a charge notification is for.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public enum NotifyJobType { None, Copy, Print, Scan, Fax, Unknow }
}
