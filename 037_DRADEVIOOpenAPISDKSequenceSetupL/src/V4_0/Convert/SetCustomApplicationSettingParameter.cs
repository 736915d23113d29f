using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// Class that coverts the SetCustomApplicationSetting API arguments
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
        /// <summary>
        /// Built in the constructor, so each instance holds its own table.
        /// </summary>
        private string[,] ReqParameterTable;

        //=====================================================================
        /// <summary>
        /// Constructor of SetCustomApplicationSettingParameter
        /// </summary>
        //=====================================================================
        public SetCustomApplicationSettingParameter()
        {
            // A single row maps AppButton across, and [1, 2] must match the row count. The
            // compiler does not check these strings, so renaming AppButton on either type means
            // updating this entry by hand.
            ReqParameterTable = new string[1, 2]{
                {"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"}
            };
        }

        //=====================================================================
        /// <summary>
        /// Convert the format of arguments from App to SDK IF
        /// </summary>
        /// <param name="input">Arguments from App</param>
        /// <returns>Arguments of SDK IF</returns>
        //=====================================================================
        public ReqSetCustomApplicationSetting ToReqSdkIF(AppReqExtSetCustomApplicationSetting input)
        {
            ReqSetCustomApplicationSetting request = new ReqSetCustomApplicationSetting();
            // A new CopyValue is created on each call.
            CopyValue copyvalue = new CopyValue();
            // Omit the required check because all parameters are not required
            copyvalue.CopyTo(false, ReqParameterTable, input, request);
            // Each call returns a new request object.
            return request;
        }
    }
}
