using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class batchKeyValueModel
    {
        public List<KeyValueModel> List { get; set; }

        public int OperationUserId { get; set; }
    }
}
