using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainOUSetModel
    {
        public int DomainId { get; set; }

        public List<string> ObjectGuidList { get; set; }

        public int OperationId { get; set; }
    }
}
