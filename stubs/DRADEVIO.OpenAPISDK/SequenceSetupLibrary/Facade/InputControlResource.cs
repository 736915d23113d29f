// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the texts of one input control in one language.
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class InputControlResource
    {
        public InputControlResource(InputControlType type)
        {
            Type = type;
        }

        public string ID { get; set; }
        public string Name { get; set; }
        public string Message { get; set; }
        public InputControlType Type { get; set; }
    }
}
