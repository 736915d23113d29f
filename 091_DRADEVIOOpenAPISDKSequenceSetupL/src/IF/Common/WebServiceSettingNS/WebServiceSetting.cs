/*
 * Groups an optional print setting and an optional scan setting, each null until assigned, and
 * provides a copy and a comparison. Clone clones each present part on its own, so a source with
 * only a scan setting yields a copy with only a scan setting. Equals treats a part missing on
 * exactly one side as a mismatch and otherwise defers to that part's own Equals.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebServiceSettingNS
{
    /// <summary>
    /// Definition of WebService setting
    /// </summary>
    public class WebServiceSetting
    {
        WebServicePrintSetting m_WebServicePrintSetting;
        WebServiceScanSetting m_WebServiceScanSetting;

        /// <summary>
        /// Constructor
        /// </summary>
        public WebServiceSetting()
        {
            // Both parts start null. Clone relies on this, so a part absent in the source stays
            // absent in the copy.
            m_WebServicePrintSetting = null;
            m_WebServiceScanSetting = null;
        }

        /// <summary>
        /// Method to implement deep copy of the WebServiceSetting class
        /// </summary>
        /// <returns>WebServiceSetting class instance after deep copy</returns>
        public WebServiceSetting Clone()
        {
            WebServiceSetting dest = new WebServiceSetting();

            // Each part is null-checked separately because either may be set without the other.
            if (this.m_WebServicePrintSetting != null)
            {
                dest.WebServicePrintSetting = this.m_WebServicePrintSetting.Clone();
            }
            if (this.m_WebServiceScanSetting != null)
            {
                dest.WebServiceScanSetting = this.m_WebServiceScanSetting.Clone();
            }

            return dest;
        }

        /// <summary>
        /// Method to implement compare the WebServiceSetting class
        /// </summary>
        /// <param name="obj">WebServiceSetting class instance</param>
        /// <returns>Comparison result(true:equal、false:unequal)</returns>
        public bool Equals(WebServiceSetting obj)
        {
            // A null argument returns false. The print part is checked before the scan part, and
            // the first mismatch returns.
            if (obj != null)
            {
                // WebServicePrintSetting
                if ((this.m_WebServicePrintSetting == null && obj.WebServicePrintSetting != null) || (this.m_WebServicePrintSetting != null && obj.WebServicePrintSetting == null))
                {
                    return false;
                }
                else if (this.m_WebServicePrintSetting != null && obj.WebServicePrintSetting != null && (!obj.WebServicePrintSetting.Equals(this.m_WebServicePrintSetting)))
                {
                    // For two present print settings, the result rests on
                    // WebServicePrintSetting.Equals, called on the argument's object.
                    return false;
                }
                // WebServiceScanSetting
                if ((this.m_WebServiceScanSetting == null && obj.WebServiceScanSetting != null) || (this.m_WebServiceScanSetting != null && obj.WebServiceScanSetting == null))
                {
                    return false;
                }
                else if (this.m_WebServiceScanSetting != null && obj.WebServiceScanSetting != null && (!obj.WebServiceScanSetting.Equals(this.m_WebServiceScanSetting)))
                {
                    return false;
                }
                // Reached when each part is either null on both sides or matches in pairs, so two
                // freshly constructed instances are equal.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Print Setting for WebService
        /// </summary>
        public WebServicePrintSetting WebServicePrintSetting
        {
            get { return m_WebServicePrintSetting; }
            set { m_WebServicePrintSetting = value; }
        }

        /// <summary>
        /// Scan Setting for WebService
        /// </summary>
        public WebServiceScanSetting WebServiceScanSetting
        {
            get { return m_WebServiceScanSetting; }
            set { m_WebServiceScanSetting = value; }
        }
    }
}
