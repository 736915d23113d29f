/*
 * Converts an application-side delete-language-data request into the sequence-setup request type
 * by handing a fixed mapping table to a generic copier. The constructor builds the table once, and
 * each call to ToReqSdkIF creates a new output object and fills it from the input through that
 * table.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;

using DRADEVIO.OpenAPISDK.CommonDefine;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.MessageSetup;
using DRADEVIO.OpenAPISDK.CommonLibrary.Check;
using DRADEVIO.OpenAPISDK.CommonLibrary.Check.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_1.Convert
{
internal class DeleteLanguageDataParameter
{

    string[,] ReqParameterTable;

    public DeleteLanguageDataParameter()
    {
// Each row pairs an input path (first column) with an output path (second column); mapping another
// field means adding a row here.
string[,] table =
{ //Appli                                                                                       ,ProcessData
{ "AppReqExtDeleteLanguageData.SpecifiedLanguage","ReqDeleteLanguageData.SpecifiedLanguage"         }
};

ReqParameterTable = table;

    }



    public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageSetup4_1Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
    {
        DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();

        // Only the paths listed in ReqParameterTable are passed to the copier, so the output can
        // only receive values for those paths.
        new CopyValue().CopyTo(false, ReqParameterTable, input, output);

        return output;
    }
}
}
