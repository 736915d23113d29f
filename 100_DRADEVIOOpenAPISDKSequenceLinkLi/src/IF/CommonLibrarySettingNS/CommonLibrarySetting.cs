/*
 * XML data model holding the library's log settings, with a typed XmlDeserialize and a Clone.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS
{
    public class CommonLibrarySetting : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        public LogInfo LogInfo { get; set; }

        public new CommonLibrarySetting XmlDeserialize(string s)
        {
            return (CommonLibrarySetting)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Serializes to XML and parses the text back, so the copy shares no objects with the
        /// original, but anything left out of the XML is lost.
        /// </summary>
        public CommonLibrarySetting Clone()
        {
            return (CommonLibrarySetting)base.XmlDeserialize(base.XmlSerialize());
        }
    }
}
