using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Sequence
{
    /// <summary>Sends SetApplicationInfo through MessageLink4_5Library.</summary>
    internal class Sequence : SequenceManager
    {
        private static readonly string[,] SET_TABLE =
        {
            { "ReqSetApplicationInfo.FunctionVersion", "AppReqExtSetApplicationInfo.FunctionVersion" },
            { "ReqSetApplicationInfo.ApplicationRegistration", "AppReqExtSetApplicationInfo.ApplicationRegistration" },
            { "ReqSetApplicationInfo.User", "AppReqExtSetApplicationInfo.User" },
            { "ReqSetApplicationInfo.SetOperationRequest", "AppReqExtSetApplicationInfo.SetOperationRequest" },
            { "ReqSetApplicationInfo.FileName", "AppReqExtSetApplicationInfo.FileName" },
            { "ReqSetApplicationInfo.theSignedForm", "AppReqExtSetApplicationInfo.theSignedForm" },
        };

        private readonly MessageLink4_5Library.MainControlManager m_MessageLinkMain;

        public Sequence(MessageLink4_5Library.MainControlManager messageLinkMain)
        {
            this.m_MessageLinkMain = messageLinkMain;
        }

        public override StatusInfo SetApplicationInfo(ReqSetApplicationInfo inputData)
        {
            MessageLink4_5Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo input = new MessageLink4_5Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo();
            new CopyValue().CopyTo(false, SET_TABLE, inputData, input);
            // A stream is handed over as it is, not copied.
            input.FileStream = inputData.FileStream;

            MessageLink4_5Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo output = new MessageLink4_5Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo();
            MessageLink4_5Library.IF.StatusInfoNS.StatusInfo status = this.m_MessageLinkMain.AppReqExtSetApplicationInfo(input, ref output);
            return ToStatusInfo(status, status.ErrorInfoList);
        }
    }
}
