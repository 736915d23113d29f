using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ClientDriveInfoModel
    {
        public int ClientDriveType { get; set; }

        public List<ServiceInfoModel> FileServiceList { get; set; }

        public string Path { get; set; }

        public string Version { get; set; }
    }
}
