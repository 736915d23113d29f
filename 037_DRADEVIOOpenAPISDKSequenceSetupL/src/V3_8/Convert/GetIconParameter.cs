using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.Convert
{
    /// <summary>
    /// ReqGetIcon convert class
    /// 
    /// </summary>
    class GetIconParameter
    {
        //  Input 50 / Output 132 / Input Position  / Output Position  / Element name (Input) / Element names (Output)
        string[,] ReqParameterTable;

        /// <summary>
        /// ctor
        /// </summary>
        public GetIconParameter()
        {
            // Three rows, one each for ApplicationRegistration, IconType and Icon. Each row pairs
            // the AppReqExtGetIcon name with the ReqGetIcon name of the same member.
            this.ReqParameterTable = new string[,]{
                                                    {"AppReqExtGetIcon.ApplicationRegistration", "ReqGetIcon.ApplicationRegistration"},
                                                    {"AppReqExtGetIcon.IconType"               , "ReqGetIcon.IconType"},
                                                    {"AppReqExtGetIcon.Icon"                   , "ReqGetIcon.Icon"}
            };
        }

        /// <summary>
        /// OpenAPISDK conversion function
        /// </summary>
        ///<param name="input">Parameters read from the file</param>
        ///<returns name="result">Conversion OpenAPISDK</returns>
        public ReqGetIcon ToReqSdkIF(AppReqExtGetIcon input)
        {
            // A new ReqGetIcon is built on every call. The table is shared by all calls on this
            // instance.
            ReqGetIcon output = new ReqGetIcon();
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
