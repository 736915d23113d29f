using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AdminAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AppAuthenticationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.AuthenticationDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CapacityNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CopySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CounterSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.EKeyDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ExportImportSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxInSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxOptionalServiceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FCodeSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FileSetupSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FilterSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.GroupSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OneTouchSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ProgramSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.PublicBoxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ReportSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserBoxSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.UserDeviceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebServiceSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCertificateNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_9.Convert
{
    /// <summary>
    /// SetCertificate parameter conversion class.
    /// </summary>
    internal class SetCertificateParameter
    {
        /// <summary>
        /// Constructor (not used)
        /// </summary>
        private SetCertificateParameter()
        {
        }

        /// <summary>
        /// Conversion from SDK IF(API arguments) to SDK(request message)
        /// </summary>
        /// <param name="input">[In]) API arguments </param>
        /// <returns>Conversion result (information converted into request message)</returns>
        public static DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetCertificateNS.AppReqExtSetCertificate ToReqMessage(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetCertificateNS.ReqSetCertificate input)
        {
            //Destination String = Original String
            string[,] convertList = new string[,] { 
                {"AppReqExtSetCertificate.CertificationSettingType", "ReqSetCertificate.CertificationSettingType"},
                {"AppReqExtSetCertificate.CertificateDetail", "ReqSetCertificate.CertificateDetail"},
                {"AppReqExtSetCertificate.StartDate", "ReqSetCertificate.StartDate"},
                {"AppReqExtSetCertificate.ValidityPeriod", "ReqSetCertificate.ValidityPeriod"},
                {"AppReqExtSetCertificate.EncryptionStrengthType", "ReqSetCertificate.EncryptionStrengthType"},
                {"AppReqExtSetCertificate.SecurityModeType", "ReqSetCertificate.SecurityModeType"},
                {"AppReqExtSetCertificate.FileName", "ReqSetCertificate.FileName"},
                {"AppReqExtSetCertificate.theSignedForm", "ReqSetCertificate.theSignedForm"},
                {"AppReqExtSetCertificate.CertificateID", "ReqSetCertificate.CertificateID"},
                {"AppReqExtSetCertificate.EncryptionKeyType", "ReqSetCertificate.EncryptionKeyType"},
                {"AppReqExtSetCertificate.CertificateType", "ReqSetCertificate.CertificateType"},
                {"AppReqExtSetCertificate.ExternalCertificateType", "ReqSetCertificate.ExternalCertificateType"},
                {"AppReqExtSetCertificate.Password", "ReqSetCertificate.Password"},
                {"AppReqExtSetCertificate.ProtocolSetting", "ReqSetCertificate.ProtocolSetting"},
                {"AppReqExtSetCertificate.SmimeSetting", "ReqSetCertificate.SmimeSetting"},
                {"AppReqExtSetCertificate.CertificateCreateID", "ReqSetCertificate.CertificateCreateID"},
            };
			//Create target object
            DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppReqExtSetCertificateNS.AppReqExtSetCertificate output = new MessageSetup4_9Library.IF.AppReqExtSetCertificateNS.AppReqExtSetCertificate();
			
			//Conversion （include definition change confirmation processing）
            new CopyValue().CopyTo(true, convertList, input, output);
							
            //data conversion of inconsistent format, Stream
            output.FileStream = input.FileStream;

			//Returns the request message after conversion			
            return output;
        }

        /// <summary>
        /// Conversion from SDK(Response message) to SDK IF(response information)
        /// </summary>
        /// <param name="input">Response message</param> 
        /// <returns>Conversion result (response information)</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCertificateNS.ResSetCertificate ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_9Library.IF.AppResExtSetCertificateNS.AppResExtSetCertificate input)
        {
            //Destination String = Original String
            string[,] convertList = new string[,] { 
                {"AppResExtSetCertificate.Result", "ResSetCertificate.Result"},
                {"AppResExtSetCertificate.RebootType", "ResSetCertificate.RebootType"},
				{"AppResExtSetCertificate.FileName", "ResSetCertificate.FileName"},
				{"AppResExtSetCertificate.theSignedForm", "ResSetCertificate.theSignedForm"},
				{"AppResExtSetCertificate.CertificateID", "ResSetCertificate.CertificateID"},
                {"AppResExtSetCertificate.CertificateCreateID", "ResSetCertificate.CertificateCreateID"},
				{"AppResExtSetCertificate.CertificateCreateState", "ResSetCertificate.CertificateCreateState"},
            };
								
			//Create target object
            ResSetCertificate output = new ResSetCertificate();

			//Conversion （include definition change confirmation processing）
            new CopyValue().CopyTo(false, convertList, input, output);
							
            //data conversion of inconsistent format, Stream
            output.FileStream = input.FileStream;
            
			//Returns the response information after conversion
            return output;
        }
    }
}
