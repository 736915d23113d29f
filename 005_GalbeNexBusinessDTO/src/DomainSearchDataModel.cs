using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainSearchDataModel
    {
        public List<DomainDirectoryModel> Children { get; set; }

        public List<DomainUserModel> UserList { get; set; }
    }
}
