using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainSearchData
    {
        public List<VMTreeData2> Children { get; set; }

        public List<DomainUser> UserList { get; set; }
    }
}
