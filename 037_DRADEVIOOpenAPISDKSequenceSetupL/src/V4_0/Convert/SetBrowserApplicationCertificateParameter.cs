using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetBrowserApplicationCertificateNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetBrowserApplicationCertificateNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// Class that coverts the SetBrowserApplicationCertificate API arguments
    /// </summary>
    internal class SetBrowserApplicationCertificateParameter
    {
        /// <summary>
        /// Built in the constructor, so each instance holds its own table.
        /// </summary>
        private string[,] ReqParameterTable;

        //=====================================================================
        /// <summary>
        /// Constructor of SetBrowserApplicationCertificateParameter
        /// </summary>
        //=====================================================================
        public SetBrowserApplicationCertificateParameter()
        {
            // There are four rows, declared as [4, 2]. Member names are written exactly as they
            // stand, including the lowercase theSignedForm. Password goes through the same table
            // as the other members, with no separate handling here.
            ReqParameterTable = new string[4, 2]{
                {"AppReqExtSetBrowserApplicationCertificate.ApplicationRegistration", "ReqSetBrowserApplicationCertificate.ApplicationRegistration"},
                {"AppReqExtSetBrowserApplicationCertificate.Password", "ReqSetBrowserApplicationCertificate.Password"},
                {"AppReqExtSetBrowserApplicationCertificate.FileName", "ReqSetBrowserApplicationCertificate.FileName"},
                {"AppReqExtSetBrowserApplicationCertificate.theSignedForm", "ReqSetBrowserApplicationCertificate.theSignedForm"}
            };
        }

        //=====================================================================
        /// <summary>
        /// Convert the format of arguments from App to SDK IF
        /// </summary>
        /// <param name="input">Arguments from App</param>
        /// <returns>Arguments of SDK IF</returns>
        //=====================================================================
        public ReqSetBrowserApplicationCertificate ToReqSdkIF(AppReqExtSetBrowserApplicationCertificate input)
        {
            ReqSetBrowserApplicationCertificate request = new ReqSetBrowserApplicationCertificate();
            // A new CopyValue is created on each call.
            CopyValue copyvalue = new CopyValue();
            // Omit the required check because all parameters are not required
            copyvalue.CopyTo(false, ReqParameterTable, input, request);
            return request;
        }
    }
}
