using System;

namespace Training.Pull
{
    /// <summary>
    /// A document sent for printing and still waiting for the device's job status; DriverJobID is
    /// the job the device reports in JobStatusNotify.
    /// </summary>
    public class SendToRawResultEventArgs : EventArgs
    {
        public SendToRawResultEventArgs(SendToRawRequest sendToRawRequest, int driverJobID)
        {
            SendToRawRequest = sendToRawRequest;
            DriverJobID = driverJobID;
        }

        public SendToRawRequest SendToRawRequest { get; private set; }
        public int DriverJobID { get; private set; }
    }
}
