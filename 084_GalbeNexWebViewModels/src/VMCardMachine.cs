namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMCardMachine
    {
        public string IPAddress { get; set; }

        public int Id { get; set; }

        public bool IsBind { get; set; }

        public string Key { get; set; }

        public string Mac { get; set; }

        public string SerialNo { get; set; }
    }
}
