namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainSyncSet
    {
        public bool DomainSyncExistUser { get; set; }

        public bool OpenDomainSync { get; set; }

        public int OperationUserId { get; set; }

        public bool SyncAll { get; set; }
    }
}
