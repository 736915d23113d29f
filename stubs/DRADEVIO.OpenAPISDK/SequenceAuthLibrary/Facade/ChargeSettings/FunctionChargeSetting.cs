// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the charge setting of one function.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings
{
    public class FunctionChargeSetting
    {
        public bool Enabled { get; set; }

        /// <summary>The document charges of the function: DocumentChargeSetting (copy, print),
        /// ScanDocumentChargeSetting (scan) or FaxDocumentChargeSetting (fax lines); items are read
        /// through the kind the function holds.</summary>
        public List<dynamic> Documents { get; set; } = new List<dynamic>();
        public List<GeneralDocumentChargeSetting> GeneralDocuments { get; set; } = new List<GeneralDocumentChargeSetting>();
        public FinishUpChargeSetting FinishUp { get; set; } = new FinishUpChargeSetting();
        /// <summary>Fax lines: the charge per communication and per connection.</summary>
        public decimal Communication { get; set; }
        public decimal Connect { get; set; }
    }
}
