using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class CancelPrintModel
    {
        public List<int> Id { get; set; }

        public int OperationUserId { get; set; }
    }
}
