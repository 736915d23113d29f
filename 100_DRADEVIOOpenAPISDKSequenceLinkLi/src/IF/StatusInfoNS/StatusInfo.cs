/*
 * Reports a sent request's outcome as TotalStatus plus ErrorInfoList, which stays null when the
 * MessageLink status had no error list.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS
{
    public class StatusInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public String TotalStatus { get; set; }
        public ErrorInfoList ErrorInfoList { get; set; }

        public new StatusInfo XmlDeserialize(string s)
        {
            return (StatusInfo)base.XmlDeserialize(s);
        }
    }
}
