using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class UserCardModel
    {
        public List<string> CardNo { get; set; }

        public int OperationUserId { get; set; }

        public int UserId { get; set; }
    }
}
