/*
 * Converts an AppResExtGetRemoteSetup message into the SDK's ResGetRemoteSetup by handing a table
 * of member-path pairs to the CopyValue helper. The class holds only this static method, and its
 * private constructor keeps it from being instantiated outside the class.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.V3_8.Conversion;
using DRADEVIO.OpenAPISDK.CommonLibrary.V3_8.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    internal class GetRemoteSetupParameter
    {
        #region
        private GetRemoteSetupParameter(){}
        #endregion

        public static ResGetRemoteSetup ToResSdkIF(AppResExtGetRemoteSetup input)
        {
            // Each row pairs a path on the input type with the path of the same-named member on
            // ResGetRemoteSetup. The table names Result and eighteen setting members. Adding a
            // member to the conversion means adding a row here, source path on the left and
            // destination path on the right.
            string[,] conversionRule = new string[,]
            {
               {"AppResExtGetRemoteSetup.Result","ResGetRemoteSetup.Result"}
              ,{"AppResExtGetRemoteSetup.TcpSocketSetting","ResGetRemoteSetup.TcpSocketSetting"}
              ,{"AppResExtGetRemoteSetup.LdapSetting","ResGetRemoteSetup.LdapSetting"}
              ,{"AppResExtGetRemoteSetup.WebDAVSetting","ResGetRemoteSetup.WebDAVSetting"}
              ,{"AppResExtGetRemoteSetup.HttpSetting","ResGetRemoteSetup.HttpSetting"}
              ,{"AppResExtGetRemoteSetup.FtpSetting","ResGetRemoteSetup.FtpSetting"}
              ,{"AppResExtGetRemoteSetup.CertificateSetting","ResGetRemoteSetup.CertificateSetting"}
              ,{"AppResExtGetRemoteSetup.CertDeviceSetting","ResGetRemoteSetup.CertDeviceSetting"}
              ,{"AppResExtGetRemoteSetup.AuthenticationPrintSetting","ResGetRemoteSetup.AuthenticationPrintSetting"}
              ,{"AppResExtGetRemoteSetup.PrintWithoutAuthSetting","ResGetRemoteSetup.PrintWithoutAuthSetting"}
              ,{"AppResExtGetRemoteSetup.PublicUserFunctionLimitationSetting","ResGetRemoteSetup.PublicUserFunctionLimitationSetting"}
              ,{"AppResExtGetRemoteSetup.SoundSetting","ResGetRemoteSetup.SoundSetting"}
              ,{"AppResExtGetRemoteSetup.OpenAPISetting","ResGetRemoteSetup.OpenAPISetting"}
              ,{"AppResExtGetRemoteSetup.DateTimeSetting","ResGetRemoteSetup.DateTimeSetting"}
              ,{"AppResExtGetRemoteSetup.SystemAutoResetSetting","ResGetRemoteSetup.SystemAutoResetSetting"}
              ,{"AppResExtGetRemoteSetup.ImageLogTransferSetting","ResGetRemoteSetup.ImageLogTransferSetting"}
              ,{"AppResExtGetRemoteSetup.IWSSetting","ResGetRemoteSetup.IWSSetting"}
              ,{"AppResExtGetRemoteSetup.PowerSaveSetting","ResGetRemoteSetup.PowerSaveSetting"}
              ,{"AppResExtGetRemoteSetup.PreviewSetting","ResGetRemoteSetup.PreviewSetting"}
            };

            // A fresh ResGetRemoteSetup is the copy target, so members that CopyTo does not write
            // keep the values its constructor gives them.
            ResGetRemoteSetup retObj = new ResGetRemoteSetup();
            // The new CopyValue instance is used for this one call only.
            new CopyValue().CopyTo(false, conversionRule, input, retObj);
            return retObj;
        }
    }
}
