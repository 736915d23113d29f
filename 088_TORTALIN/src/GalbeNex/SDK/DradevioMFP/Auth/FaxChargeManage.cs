/*
 * Turns a fax charge notification into billing documents: FaxProcessing checks that the node's IP
 * address maps to a terminal device, finds the user from node and numeric user ID, and submits one
 * Fax document per FaxDocumentCharge entry through MfpService.CopyOrScanAddFile.
 */
using TORTALIN.DradevioMFP;
using static TORTALIN.DradevioMFP.RemoteService;
using GARVAREN.Entity;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using GalbeNex.SDK.DradevioMFP.Common;
using GalbeNex.Business.Enums;
using JobType = GalbeNex.Business.Enums.JobType;
using GalbeNex.Business.DTO;

namespace GalbeNex.SDK.DradevioMFP.Auth
{
    class FaxChargeManage
    {
        public static void FaxProcessing(ChargeNotifyEventArgs e)
        {
            LogHelper.WriteInfo("传真计费");
            S_USER user = null;
            string account = string.Empty;
            ChargeInfo fx = e.Request.Charge;
            //传真
            if (fx.Fax == null || fx.Fax.Documents == null)
            {
                LogHelper.WriteInfo("FaxDocuments:为空");
                return;
            }
            LogHelper.Debug("FaxProcessing - ip 2 node");
            LogHelper.Debug("FaxProcessing - ip 2 node  " + SessionManager.GetIpAddressbyNode(e.Request.MfpNode));
            // The device is looked up by the IP address SessionManager holds for the node; when
            // none is found the method returns without an info log.
            if (MfpService.GetTerminalDevice(SessionManager.GetIpAddressbyNode(e.Request.MfpNode)) != null)
            {

                // int.Parse throws when UserID is not numeric.
                account = AuthService.GetAccountByParam(e.Request.MfpNode, int.Parse(e.Request.UserID));
                user = MfpService.GetUser(MfpService.GetUserId(account));
                if (user != null)
                {
                    foreach (FaxDocumentCharge faxpages in fx.Fax.Documents)
                    {
                        // Only the fields set here are filled; color, page size, duplex, printer
                        // and output list keep whatever DocumentSdkAddModel gives them, and the
                        // number is not registered with SessionManager.
                        DocumentSdkAddModel doc = new DocumentSdkAddModel();
                        doc.DocNo = MfpService.GenerateNo();
                        doc.UserId = user.S_USER_ID;
                        doc.Name = e.Request.Job.JobID;
                        doc.DocumentStatus = (int)DocumentStatus.WaitPrint;
                        doc.JobType = (int)JobType.Fax;
                        doc.DocumentType = (int)DocumentType.MFPJob;
                        // Each entry's DocumentCount, cast to int, becomes that document's page
                        // count.
                        doc.PageCount = (int)faxpages.DocumentCount;
                        doc.Copies = 1;


                        MfpService.CopyOrScanAddFile(doc);
                    }
                }
                else
                {
                    LogHelper.WriteInfo("用户信息为空！");
                }
            }
        }
    }
}
