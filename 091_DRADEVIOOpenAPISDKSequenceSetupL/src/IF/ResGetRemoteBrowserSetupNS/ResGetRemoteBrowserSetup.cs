using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteBrowserSetupNS
{
    /// <summary>
    /// Definition of GetRemoteBrowserSetup Respons data class
    /// </summary>
    public class ResGetRemoteBrowserSetup : DataModelsBase
    {
        Result m_Result;
        WebBrowserSetting m_WebBrowserSetting;

        /// <summary>
        /// Constructor
        /// </summary>
        public ResGetRemoteBrowserSetup()
        {
            // Both parts start null, meaning absent. Clone and Equals keep that distinction.
            m_Result = null;
            m_WebBrowserSetting = null;
        }

        /// <summary>
        /// Method to implement serialize the ResGetRemoteBrowserSetup class to xml
        /// </summary>
        /// <returns>The xml of ResGetRemoteBrowserSetup class</returns>
        public new string XmlSerialize()
        {
            // This method hides the base method with new, so a call through a DataModelsBase
            // reference runs the base version. The result is the same because this body only
            // forwards to it.
            return base.XmlSerialize();
        }

        /// <summary>
        /// Method to implement deserialize the xml to ResGetRemoteBrowserSetup class
        /// </summary>
        /// <param name="s">xml of ResGetRemoteBrowserSetup</param>
        /// <returns>The ResGetRemoteBrowserSetup class instance after deserialized</returns>
        public ResGetRemoteBrowserSetup XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type.
            // A null result passes through as null.
            return (ResGetRemoteBrowserSetup)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Method to implement deep copy of the ResGetRemoteBrowserSetup class
        /// </summary>
        /// <returns>ResGetRemoteBrowserSetup class instance after deep copy</returns>
        public ResGetRemoteBrowserSetup Clone()
        {
            ResGetRemoteBrowserSetup dest = new ResGetRemoteBrowserSetup();

            // Each part is cloned only when present, so a null part stays null in the copy and
            // Equals with the source holds.
            if (this.m_Result != null)
            {
                dest.Result = this.m_Result.Clone();
            }
            if (this.m_WebBrowserSetting != null)
            {
                dest.WebBrowserSetting = this.m_WebBrowserSetting.Clone();
            }

            return dest;
        }

        /// <summary>
        /// Method to implement compare the ResGetRemoteBrowserSetup class
        /// </summary>
        /// <param name="obj">ResGetRemoteBrowserSetup class instance</param>
        /// <returns>Comparison result(true:equal、false:unequal)</returns>
        public bool Equals(ResGetRemoteBrowserSetup obj)
        {
            // A null argument is never equal. Result is compared before WebBrowserSetting, and the
            // first difference returns false. Both null counts as a match for each part.
            if (obj != null)
            {
                // Result
                if ((this.m_Result == null && obj.Result != null) || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null && (!obj.Result.Equals(this.m_Result)))
                {
                    return false;
                }
                // WebBrowserSetting
                if ((this.m_WebBrowserSetting == null && obj.WebBrowserSetting != null) || (this.m_WebBrowserSetting != null && obj.WebBrowserSetting == null))
                {
                    return false;
                }
                else if (this.m_WebBrowserSetting != null && obj.WebBrowserSetting != null && (!obj.WebBrowserSetting.Equals(this.m_WebBrowserSetting)))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// Web Browser Setting
        /// </summary>
        public WebBrowserSetting WebBrowserSetting
        {
            get { return m_WebBrowserSetting; }
            set { m_WebBrowserSetting = value; }
        }
    }
}
