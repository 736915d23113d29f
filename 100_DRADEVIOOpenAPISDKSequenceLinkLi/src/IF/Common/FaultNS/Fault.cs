/*
 * Holds a fault's code and text string, parsed from XML through DataModelsBase; XmlDeserialize
 * hides the base method so callers get a Fault.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FaultNS
{
    public class Fault : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public String faultcode { get; set; }
        public String faultstring { get; set; }

        public new Fault XmlDeserialize(string s)
        {
            return (Fault)base.XmlDeserialize(s);
        }
    }
}
