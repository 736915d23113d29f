// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the input controls of a screen, found by their ID.
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class InputControlCollection : List<InputControl>
    {
        /// <summary>The control of that ID, or null.</summary>
        public InputControl this[string id]
        {
            get { return Find(c => c.ID == id); }
        }
    }
}
