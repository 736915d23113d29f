// Stand-in for the device vendor's OpenAPI SDK library SequenceAuthLibrary (not served): the documents of one charged job.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class ChargeJobInfo
    {
        public List<ChargeDocument> Documents { get; set; } = new List<ChargeDocument>();
        /// <summary>The name of the job's file (print).</summary>
        public string FileName { get; set; }
        /// <summary>The documents the job holds.</summary>
        public long DocumentCount { get; set; }
    }
}
