/*
 * Converts two application-side request objects into SDK-side request objects. Each converter
 * pairs source and destination member paths in a string table, then hands the table, the input and
 * a fresh output to CopyValue.CopyTo. The table is filled once in the constructor and reused on
 * every call, while each call makes a new CopyValue and a new output object. Both classes have no
 * access modifier, so they are internal to this assembly.
 */
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetBrowserCertificateListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetBrowserCertificateListNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// SetLanguageDataリクエストパラメータ
    /// </summary>
    class SetLanguageDataParameter
    {
        /// <summary>
        /// Each row is {source path, destination path}, written as TypeName.Member. For example,
        /// row 0 pairs AppReqExtSetLanguageData.SpecifiedLanguage with
        /// ReqSetLanguageData.SpecifiedLanguage, and all four rows keep the member name identical
        /// on both sides.
        /// </summary>
        private string[,] ReqParameterTable;

        public SetLanguageDataParameter()
        {
            ReqParameterTable = new string[,] 
                {
                    { "AppReqExtSetLanguageData.SpecifiedLanguage","ReqSetLanguageData.SpecifiedLanguage" },
                    { "AppReqExtSetLanguageData.ControlList","ReqSetLanguageData.ControlList" },
                    { "AppReqExtSetLanguageData.Screen","ReqSetLanguageData.Screen" },
                    { "AppReqExtSetLanguageData.ScreenList","ReqSetLanguageData.ScreenList" }
                };
        }

        /// <summary>
        /// APP用Convertクラス(APP to SDK)
        /// </summary>
        /// <param name="input">AppReqExtSetLanguageData</param>
        /// <returns>ReqSetLanguageData</returns>
        public ReqSetLanguageData ToReqSdkIF(AppReqExtSetLanguageData input)
        {
            ReqSetLanguageData output = new ReqSetLanguageData();

            CopyValue conv = new CopyValue();
            // The false flag, the table and both objects go straight to CopyTo, and the output is
            // returned once CopyTo finishes.
            conv.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }

    /// <summary>
    /// GetBrowserCertificateListリクエストパラメータ
    /// </summary>
    class GetBrowserCertificateListParameter
    {
        private string[,] ReqParameterTable;

        public GetBrowserCertificateListParameter()
        {
            // A single row: only CertificateType is paired for this request.
            ReqParameterTable = new string[,] 
                {
                    { "AppReqExtGetBrowserCertificateList.CertificateType","ReqGetBrowserCertificateList.CertificateType" }
                };
        }

        /// <summary>
        /// APP用Convertクラス(APP to SDK)
        /// </summary>
        /// <param name="input">AppReqExtGetBrowserCertificateList</param>
        /// <returns>ReqGetBrowserCertificateList</returns>
        public ReqGetBrowserCertificateList ToReqSdkIF(AppReqExtGetBrowserCertificateList input)
        {
            ReqGetBrowserCertificateList output = new ReqGetBrowserCertificateList();

            CopyValue conv = new CopyValue();
            conv.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
