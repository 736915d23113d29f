using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMBatchUpdateUserModel
    {
        public int? ColorAuth { get; set; }

        public int? DepartId { get; set; }

        public int? PrintAuth { get; set; }

        public List<int> UserIds { get; set; }
    }
}
