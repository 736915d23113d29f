// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): what each hard key of the panel does while the browser application is shown.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class BrowserHardKeySetting
    {
        public BrowserHardKeyOperationType Box { get; set; }
        public BrowserHardKeyOperationType Copy { get; set; }
        public BrowserHardKeyOperationType EnlargeDisplay { get; set; }
        public BrowserHardKeyOperationType FaxScan { get; set; }
        public BrowserHardKeyOperationType Guide { get; set; }
        public BrowserHardKeyOperationType Interrupt { get; set; }
        public BrowserHardKeyOperationType Preview { get; set; }
        public BrowserHardKeyOperationType Program { get; set; }
        /// <summary>The four registration keys.</summary>
        public List<BrowserHardKeyOperationType> Registration { get; } = new List<BrowserHardKeyOperationType>(new BrowserHardKeyOperationType[4]);
        public BrowserHardKeyOperationType Start { get; set; }
        public BrowserHardKeyOperationType Stop { get; set; }
        public BrowserHardKeyOperationType Universal { get; set; }
        public BrowserHardKeyOperationType VoiceGuide { get; set; }
    }
}
