/*
 * Converts a 4.12 AppReqExtGetIcon request into a new ReqGetIcon through CopyValue.CopyTo. It maps
 * ApplicationRegistration, IconType, Icon and ApplicationGroupingSetting by name.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtGetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    class GetIconParameter
    {
        /// <summary>
        /// This table has four rows. Unlike the SetIcon tables, it names a single Icon member plus
        /// ApplicationGroupingSetting rather than separate logo, common and group icons or file
        /// data.
        /// </summary>
        private string[,] ReqParameterTable =
        {
            {"AppReqExtGetIcon.ApplicationRegistration","ReqGetIcon.ApplicationRegistration"},
            {"AppReqExtGetIcon.IconType","ReqGetIcon.IconType"},
            {"AppReqExtGetIcon.Icon","ReqGetIcon.Icon"},
            {"AppReqExtGetIcon.ApplicationGroupingSetting","ReqGetIcon.ApplicationGroupingSetting"}

        };

        public GetIconParameter()
        {

        }

        public ReqGetIcon ToReqSdkIF(AppReqExtGetIcon input)
        {
            ReqGetIcon output = new ReqGetIcon();

            CopyValue copy = new CopyValue();

            copy.CopyTo(false, ReqParameterTable, input, output);

            return output;
        }
    }
}
