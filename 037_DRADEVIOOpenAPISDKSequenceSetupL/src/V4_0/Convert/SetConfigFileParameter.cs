/*
 * Converts an AppReqExtSetConfigFile request into a new ReqSetConfigFile by handing a member-name
 * mapping table to CopyValue.CopyTo. The constructor builds the table once per instance, and
 * ToReqSdkIF reuses it on every call, creating a fresh output object and a fresh CopyValue each
 * time.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetConfigFileNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_0.Convert
{
    /// <summary>
    /// SetConfigFileParameter
    /// </summary>
    class SetConfigFileParameter
    {
        /// <summary>
        /// 当クラスのPrivate変数
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// コンストラクタ
        /// パラメータ情報の設定
        /// </summary>
        public SetConfigFileParameter()
        {
            // Each row is a pair: column 0 names a member on the input type and column 1 the
            // same-named member on the output type. For example, row 2 pairs
            // AppReqExtSetConfigFile.FileName with ReqSetConfigFile.FileName, and there are four
            // rows in all.
            string[,] TestData = {
                                                          { "AppReqExtSetConfigFile." + "FunctionVersion" ,"ReqSetConfigFile." + "FunctionVersion"} , 
                                                          { "AppReqExtSetConfigFile." + "OperatorInfo" ,"ReqSetConfigFile." + "OperatorInfo"} ,
                                                          { "AppReqExtSetConfigFile." + "FileName" ,"ReqSetConfigFile." + "FileName"} , 
                                                          { "AppReqExtSetConfigFile." + "theSignedForm" ,"ReqSetConfigFile." + "theSignedForm"} };
            // Only the reference is kept, and nothing below changes the table afterwards.
            ReqParameterTable = TestData;
        }

        /// <summary>
        /// SdkIF変換
        /// </summary>
        /// <param name="input">インプット値</param>
        /// <returns>Sdk用の戻り値</returns>
        public ReqSetConfigFile ToReqSdkIF(AppReqExtSetConfigFile input)
        {
            // A new result is created on each call, so results from separate calls share no
            // object.
            ReqSetConfigFile reqSetConfigFile = new ReqSetConfigFile();
            // Passes the flag false, the mapping table, the input and the new output object to
            // CopyTo, whose return value is not used.
            new OpenAPISDK.SequenceSetupLibrary.V4_0.Convert.CopyValue().CopyTo(false, ReqParameterTable, input, reqSetConfigFile);

            // Returns the object that was handed to CopyTo above.
            return reqSetConfigFile;
        }
    }
}
