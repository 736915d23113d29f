// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the job a notification is about.
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class NotifyJobInfo
    {
        public string JobID { get; set; }
    }
}
