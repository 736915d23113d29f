namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainSyncSetModel
    {
        public bool DomainSyncExistUser { get; set; }

        public bool OpenDomainSync { get; set; }

        public int OperationUserId { get; set; }

        public bool SyncAll { get; set; }
    }
}
