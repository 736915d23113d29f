using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetSetupInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.exception;
using DRADEVIO.OpenAPISDK.MessageSetup4_5Library.IF.AppResExtGetSetupInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// Definition of GetSetupInfo Convert Data Check
    /// </summary>
    internal class GetSetupInfoParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        private GetSetupInfoParameter()
        { }

        /// <summary>
        /// AppOutput -> IFOutput
        /// </summary>
        /// <param name="input">AppIF Output</param>
        /// <returns>IF Output</returns>
        public static ResGetSetupInfo ToResSdkIF(AppResExtGetSetupInfo input)
        {
            // Define mapping table
            string[,] arrSrcTo = {       { "AppResExtGetSetupInfo.Result", "ResGetSetupInfo.Result" }
                    ,                    { "AppResExtGetSetupInfo.SetupInfo", "ResGetSetupInfo.SetupInfo" } };


            // retSdk
            ResGetSetupInfo retSdk = new ResGetSetupInfo();
            // The first column is the App response property and the second the IF property.
            // Responses pass false to CopyTo.
            CopyValue cp = new CopyValue();
            cp.CopyTo(false, arrSrcTo, input, retSdk);

            return retSdk;
        }
    }
}
