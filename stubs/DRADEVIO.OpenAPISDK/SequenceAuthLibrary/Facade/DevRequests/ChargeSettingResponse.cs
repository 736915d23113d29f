// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): what the handler answers to ChargeSettingRequest.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class ChargeSettingResponse : FacadeResponse
    {
        public ChargeSettingInfo ChargeSetting { get; set; }
    }
}
