/*
 * Converts a 4.12 message-layer AppReqExtSetIcon request into the sequence-layer ReqSetIcon. Each
 * instance carries a seven-row table pairing member paths of the same name on both types,
 * including theSignedForm, and ToReqSdkIF passes it to CopyValue.CopyTo with the input and a new
 * ReqSetIcon. Only members listed in that table are handed to the copy, so adding an icon field to
 * either type means adding a row there.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;
using MsgAppReqExtSetIcon = DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.AppReqExtSetIconNS.AppReqExtSetIcon;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
    /// <summary>
    /// SetIcon電文変換
    /// </summary>
    class SetIconParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SetIconParameter()
        {
            //// Do Nothing
        }

        /// <summary>
        /// 変換(Max⇒Sdk ReqSetIcon)
        /// </summary>
        private string[,] ReqParameterTable = new string[,]
            {
                { "AppReqExtSetIcon.ApplicationRegistration", "ReqSetIcon.ApplicationRegistration" },
                { "AppReqExtSetIcon.IconType", "ReqSetIcon.IconType" },
                { "AppReqExtSetIcon.ApplicationLogoIcon", "ReqSetIcon.ApplicationLogoIcon" },
                { "AppReqExtSetIcon.CommonIcon", "ReqSetIcon.CommonIcon" },
                { "AppReqExtSetIcon.FileName", "ReqSetIcon.FileName" },
                { "AppReqExtSetIcon.theSignedForm", "ReqSetIcon.theSignedForm" },
                { "AppReqExtSetIcon.GroupIcon", "ReqSetIcon.GroupIcon" }
            };

        /// <summary>
        /// 変換(Max⇒Sdk ReqSdkIF)
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>変換値</returns>
        public ReqSetIcon ToReqSdkIF(MsgAppReqExtSetIcon input)
        {
            // The output is created per call and is not kept by the instance.
            var output = new ReqSetIcon();
            // The table passed here is the per-instance field, so edits to the mapping belong in
            // that field initializer, not in this method.
            new CopyValue().CopyTo(false, this.ReqParameterTable, input, output);

            // Returns the destination that CopyTo filled in.
            return output;
        }
    }
}
