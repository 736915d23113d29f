using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainBatchUser
    {
        public List<DomainUser> LtDomainUser { get; set; }

        public int OperationUserId { get; set; }
    }
}
