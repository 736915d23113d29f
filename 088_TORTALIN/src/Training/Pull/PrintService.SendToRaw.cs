using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using GalbeNex.Business.DTO;
using TORTALIN.DradevioMFP;
using static TORTALIN.DradevioMFP.RemoteService;

namespace Training.Pull
{
    public partial class PrintService
    {
        /// <summary>
        /// The ids of the panel's print objects ("documentId_index") as document ids.
        /// </summary>
        private static List<string> DocumentIds(List<string> printObjectIDs)
        {
            var ids = new List<string>();
            foreach (var printObjectID in printObjectIDs)
            {
                ids.Add(printObjectID.Split('_')[0]);
            }
            return ids;
        }

        /// <summary>
        /// Runs on its own thread after JobStart: the chosen documents are released to the device
        /// through the hub and listed on the server status screen until the device reports the job
        /// complete or interrupted. They are left out of the next job list.
        /// </summary>
        private void SendToRaw(object state)
        {
            var e = (JobStartEventArgs)state;
            try
            {
                var ids = DocumentIds(e.Request.PrintObjectIDs);
                lsDocId.AddRange(ids);
                MfpService.PrintJob(e.Request.MfpNode, ids);
                for (int i = 0; i < ids.Count; i++)
                {
                    int docId = Convert.ToInt32(ids[i]);
                    DocumentModel doc = MfpService.GetPrintDoc(docId);
                    var request = new SendToRawRequest
                    {
                        PrintObjectID = e.Request.PrintObjectIDs[i],
                        FileName = doc == null ? ids[i] : doc.Name
                    };
                    SendToRawResultEventHandler(this, new SendToRawResultEventArgs(request, docId));
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("SendToRaw", ex);
            }
        }

        /// <summary>
        /// The user deleted held documents on the panel: they are cancelled on the hub and left out
        /// of the next job list.
        /// </summary>
        private void OnDeleteObject(object sender, PrintObjectDeleteEventArgs e)
        {
            try
            {
                var ids = DocumentIds(e.Request.PrintObjectIDs);
                lsDocId.AddRange(ids);
                MfpService.DeletePrintJob(ids);
                e.Response.Result = true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("OnDeleteObject", ex);
                RequestFailed(e.Response);
            }
        }
    }
}
