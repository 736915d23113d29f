/*
 * Carries the application's answer to a device's GetApplicationInfo request. Receive copies
 * FunctionVersion, Result, theSignedForm and ContentID into the MessageLink response through its
 * RESPONSE_TABLE, and it assigns FileStream on its own.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS
{
    public class ResGetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public Result Result { get; set; }
        public String theSignedForm { get; set; }
        /// <summary>
        /// XmlSerializer skips this member, so a serialized response never carries the stream.
        /// </summary>
        [XmlIgnore()]
        public System.IO.Stream FileStream { get; set; }
        public String ContentID { get; set; }

        public new ResGetApplicationInfo XmlDeserialize(string s)
        {
            // This casts the base result to this type, so anything other than a
            // ResGetApplicationInfo or null throws InvalidCastException.
            return (ResGetApplicationInfo)base.XmlDeserialize(s);
        }
    }
}
