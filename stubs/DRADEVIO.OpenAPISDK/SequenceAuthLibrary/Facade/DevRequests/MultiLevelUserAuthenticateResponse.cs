// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): what the handler answers to MultiLevelUserAuthenticate.
using System;
using System.Collections.Generic;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Receive;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls.Input;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests
{
    public class MultiLevelUserAuthenticateResponse : FacadeResponse
    {
        public bool Completion { get; set; }
        public string NextScreenID { get; set; }
        public UserInfo User { get; set; } = new UserInfo();
        /// <summary>Information handed back to the device with the answer (see ToResAuthenticate/Parse).</summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AnyParameterListNS.AnyParameterList AnyParameterList { get; set; }

        /// <summary>The answer in the form of the authentication message.</summary>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.ResAuthenticate ToResAuthenticate()
        {
            return new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.ResAuthenticate { AnyParameterList = AnyParameterList };
        }

        /// <summary>Takes back what the message form holds.</summary>
        public void Parse(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResAuthenticateNS.ResAuthenticate response)
        {
            AnyParameterList = response.AnyParameterList;
        }
    }
}
