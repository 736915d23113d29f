/*
 * Status report holding an overall status string and a list of StatusErrorInfo entries.
 * XmlSerialize and XmlDeserialize hide the base versions only to return StatusInfo. Clone parses
 * the serialized text, so anything the XML form drops is missing from the copy.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.StatusInfoNS
{
    public class StatusInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public string TotalStatus { get; set; }
        public ErrorInfoList ErrorInfoList { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new StatusInfo XmlDeserialize(string s)
        {
            return (StatusInfo)base.XmlDeserialize(s);
        }

        /// <summary>Copy made through the XML form; a stream is shared, not copied.</summary>
        public StatusInfo Clone()
        {
            StatusInfo copy = XmlDeserialize(XmlSerialize());
            return copy;
        }
    }
}
