using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class CardParseDeleteModel
    {
        public List<int> Id { get; set; }

        public int OperationCardParseId { get; set; }
    }
}
