using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Groups key-value setting entries under a single Id.
    /// </summary>
    public class PrinterSdkConfigDataModel
    {
        public int Id { get; set; }
        public List<KeyValueModel> KeyValue { get; set; }
    }
}
