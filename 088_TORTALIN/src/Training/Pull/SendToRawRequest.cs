namespace Training.Pull
{
    /// <summary>
    /// One held document handed to the device for printing: the panel's print object and the
    /// document's name shown on the server status screen.
    /// </summary>
    public class SendToRawRequest
    {
        public string PrintObjectID { get; set; }
        public string FileName { get; set; }
    }
}
