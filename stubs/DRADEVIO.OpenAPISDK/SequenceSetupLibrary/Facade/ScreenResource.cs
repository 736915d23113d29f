// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the texts of a screen and its input controls in one language.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class ScreenResource
    {
        public string ID { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public List<InputControlResource> InputControls { get; set; } = new List<InputControlResource>();
    }
}
