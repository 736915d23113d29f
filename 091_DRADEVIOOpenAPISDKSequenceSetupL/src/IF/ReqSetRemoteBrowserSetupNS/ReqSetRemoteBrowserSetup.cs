using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteBrowserSetupNS
{
    /// <summary>
    /// request
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("SetRemoteBrowserSetupParams", Namespace = "http://api.dradevio.jp/SetRemoteBrowserSetup", IsNullable = false)]
    public class ReqSetRemoteBrowserSetup : DataModelsBase
    {
        // Declaration of the private field
        private WebBrowserSetting m_WebBrowserSetting;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ReqSetRemoteBrowserSetup()
            : base()
        {
            // A null setting is left out of the serialized XML, because XmlSerializer writes no
            // element for a null reference unless IsNullable is set.
            m_WebBrowserSetting= null;
        }

        /// <summary>
        /// Converts XML data to string data
        /// </summary>
        /// <returns>It returns the data serialized as string</returns>
        public string XmlSerialize()
        {
            // Execute the base class method.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Method to convert the XML strings into the object data
        /// </summary>
        /// <param name="s">XML string</param> 
        /// <returns>It returns the ReqSetRemoteBrowserSetup object</returns>
        public ReqSetRemoteBrowserSetup XmlDeserialize(System.String s)
        {
            // Execute the base class method.
            return (ReqSetRemoteBrowserSetup)(base.XmlDeserialize(s));
        }

        /// <summary>
        /// Method of copying the content of the instance
        /// </summary>
        /// <returns>it returns ReqSetRemoteBrowserSetup object</returns>
        public ReqSetRemoteBrowserSetup Clone()
        {
            // A null source setting leaves the clone's setting null.
            ReqSetRemoteBrowserSetup clone = new ReqSetRemoteBrowserSetup();
            if(this.m_WebBrowserSetting!=null){
                // The child is copied through its own Clone instead of being assigned by
                // reference.
                clone.WebBrowserSetting= this.m_WebBrowserSetting.Clone();
            }

            return clone;
        }

        /// <summary>
        /// ReqSetRemoteBrowserSetup comparison method
        /// </summary>
        /// <param name="obj">ReqSetRemoteBrowserSetup object</param>
        /// <returns>returns true if all elements matched otherwise returns false</returns>
        public bool Equals(ReqSetRemoteBrowserSetup obj)
        {
            // Casting to object makes this a reference null test, so no user-defined == operator
            // can be invoked.
            if ((object)obj == null)
            {
                return false;
            }
            // A setting on only one side is a mismatch. Both null counts as equal.
            if ((this.m_WebBrowserSetting == null && obj.WebBrowserSetting != null)
            || (this.m_WebBrowserSetting != null && obj.WebBrowserSetting == null))
            {
                return false;
            }
            else if (this.m_WebBrowserSetting != null && obj.WebBrowserSetting != null)
            {
                // Nested comparison is left to WebBrowserSetting.Equals.
                if (!obj.WebBrowserSetting.Equals(this.m_WebBrowserSetting))
                {
					return false;
				}
            }
            return true;
        }

        /// <summary>
        /// WebBrowserSetting element
        /// </summary>
        [XmlElement("WebBrowserSetting")]
        public WebBrowserSetting WebBrowserSetting
        {
            get { return this.m_WebBrowserSetting; }
            set { this.m_WebBrowserSetting = value; }
        }

    }
}
