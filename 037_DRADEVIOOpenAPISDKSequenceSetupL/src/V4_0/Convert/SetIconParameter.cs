/*
 * Converts an AppReqExtSetIcon request into a new ReqSetIcon by passing a member-name mapping
 * table to CopyValue.CopyTo. The table is built once in the constructor and then read by
 * ToReqSdkIF on each call, which creates a new ReqSetIcon and a new CopyValue each time.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// SetIconParameter
    /// </summary>
    class SetIconParameter
    {
        /// <summary>
        /// 当クラスのPrivate変数
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// パラメータ情報の設定
        /// </summary>
        public SetIconParameter()
        {
            // There are six rows, each pairing an input member name (column 0) with the same-named
            // output member (column 1). For example, row 1 pairs AppReqExtSetIcon.IconType with
            // ReqSetIcon.IconType.
            string[,] TestData = {
                                                          { "AppReqExtSetIcon." + "ApplicationRegistration" ,"ReqSetIcon." + "ApplicationRegistration"} , 
                                                          { "AppReqExtSetIcon." + "IconType" ,"ReqSetIcon." + "IconType"} ,
                                                          { "AppReqExtSetIcon." + "ApplicationLogoIcon" ,"ReqSetIcon." + "ApplicationLogoIcon"} , 
                                                          { "AppReqExtSetIcon." + "CommonIcon" ,"ReqSetIcon." + "CommonIcon"} ,
                                                          { "AppReqExtSetIcon." + "FileName" ,"ReqSetIcon." + "FileName"} ,
                                                          { "AppReqExtSetIcon." + "theSignedForm" ,"ReqSetIcon." + "theSignedForm"} };
            // Only the reference is stored, and the table is not modified after this point.
            ReqParameterTable = TestData;
        }

        /// <summary>
        /// SdkIF変換
        /// </summary>
        /// <param name="input">インプット値</param>
        /// <returns>Sdk用の戻り値</returns>
        public ReqSetIcon ToReqSdkIF(AppReqExtSetIcon input)
        {
            // A fresh result per call keeps separate conversions from sharing an object.
            ReqSetIcon reqSetIcon = new ReqSetIcon();
            // The flag false, the table, the source and the destination go to CopyTo, and its
            // return value is ignored.
            new OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.CopyValue().CopyTo(false, ReqParameterTable, input, reqSetIcon);

            // Returns the same object that was given to CopyTo.
            return reqSetIcon;
        }
    }
}
