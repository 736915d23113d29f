using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class BatchUserUpdateModel
    {
        public int? ColorAuth { get; set; }

        public int? DepartmentId { get; set; }

        public int OperationUserId { get; set; }

        public int? PrintAuth { get; set; }

        public List<int> UserIds { get; set; }
    }
}
