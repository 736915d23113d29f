using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ApprovalDocument
    {
        public List<int> DocIdList { get; set; }

        public int Status { get; set; }
    }
}
