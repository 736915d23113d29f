// Stand-in for the device vendor's OpenAPI SDK library SequenceSetupLibrary (not served): the texts of the authentication screen in one more language.
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class AuthenticationScreenResource : ScreenResource
    {
        public PanelLanguage Language { get; set; }
        public LinkButtonResource LinkButton { get; set; }
        /// <summary>The texts of the further input screens; null when there are none.</summary>
        public List<ScreenResource> AnyParameterInputScreens { get; set; }
    }
}
