using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class BatchUserMoneyUpdateModel
    {
        public long Money { get; set; }

        public int OperationUserId { get; set; }

        public List<int> UserId { get; set; }
    }
}
