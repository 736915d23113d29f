using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// Class that coverts the SetLanguageData API arguments
    /// </summary>
    internal class SetLanguageDataParameter
    {
        /// <summary>
        /// Filled once per instance in the constructor and reused by every ToReqSdkIF call on that
        /// instance.
        /// </summary>
        private string[,] ReqParameterTable;

        //=====================================================================
        /// <summary>
        /// Constructor of SetLanguageDataParameter
        /// </summary>
        //=====================================================================
        public SetLanguageDataParameter()
        {
            // There are four rows, so the declared size is [4, 2]. Adding or removing a row
            // requires changing the 4. The text before each dot matches the input and request type
            // names, and both sides use the same member name.
            ReqParameterTable = new string[4, 2]{
                {"AppReqExtSetLanguageData.SpecifiedLanguage", "ReqSetLanguageData.SpecifiedLanguage"},
                {"AppReqExtSetLanguageData.ControlList", "ReqSetLanguageData.ControlList"},
                {"AppReqExtSetLanguageData.Screen", "ReqSetLanguageData.Screen"},
                {"AppReqExtSetLanguageData.ScreenList", "ReqSetLanguageData.ScreenList"}
            };
        }

        //=====================================================================
        /// <summary>
        /// Convert the format of arguments from App to SDK IF
        /// </summary>
        /// <param name="input">Arguments from App</param>
        /// <returns>Arguments of SDK IF</returns>
        //=====================================================================
        public ReqSetLanguageData ToReqSdkIF(AppReqExtSetLanguageData input)
        {
            ReqSetLanguageData request = new ReqSetLanguageData();
            // A new CopyValue is created on each call.
            CopyValue copyvalue = new CopyValue();
            // Omit the required check because all parameters are not required
            copyvalue.CopyTo(false, ReqParameterTable, input, request);
            // Each call returns a new request object.
            return request;
        }
    }
}
