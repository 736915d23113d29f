// Stand-in for the device vendor's OpenAPI SDK library SequencePanelLibrary (not served): the states a device reports for a job.
namespace DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens
{
    public enum JobStatusType
    {
        Processing,
        Complete,
        Interrupted,
    }
}
