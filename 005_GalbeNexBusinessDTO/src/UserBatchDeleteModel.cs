using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserBatchDeleteModel
    {
        public List<int> Id { get; set; }

        public int OperationUserId { get; set; }
    }
}
