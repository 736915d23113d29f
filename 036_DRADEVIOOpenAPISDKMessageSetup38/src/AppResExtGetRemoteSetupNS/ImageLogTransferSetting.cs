/*
 * Carries a single Enable string. Clone returns a new instance holding the same value, and Equals
 * compares two instances on that value alone. The field starts null and is written only through
 * the property.
 */
using System;
using System.Xml.Serialization;
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetRemoteSetupNS
{
    /// <summary>
    /// Properties class of ImageLogTransferSetting
    /// </summary>
    public class ImageLogTransferSetting
    {
        #region private member variable
        /// <summary>
        /// member variable
        /// </summary>
        private string m_Enable;
        #endregion
        #region constractor
        /// <summary>
        /// constractor
        /// </summary>
        public ImageLogTransferSetting()
        {
        }
        #endregion
        /// <summary>
        /// Deep Copy
        /// </summary>
        /// <returns></returns>
        public ImageLogTransferSetting Clone()
        {
            ImageLogTransferSetting value = new ImageLogTransferSetting();
            // Sharing the string reference gives the copy an independent value, because strings
            // are immutable. A null value copies as null.
            value.Enable = m_Enable;
            return value;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ImageLogTransferSetting obj)
        {
            // This Equals overload is used only when the argument is typed
            // ImageLogTransferSetting. A null argument always yields false.
            if (obj == null)
            {
                return false;
            }
            // A value present on one side and null on the other is unequal, while two nulls count
            // as the same.
            if ((m_Enable == null && obj.Enable != null) ||
                ((m_Enable != null && obj.Enable == null)))
            {
                return false;
            }
            if (m_Enable != null && obj.Enable != null) {
                // Compares the two strings ordinally, so a difference in letter case or
                // surrounding spaces alone gives false.
                if (!obj.Enable.Equals(m_Enable))
                {
                    return false;
                }
            }
            return true;
        }

        #region property
        /// <summary>
        /// Enable
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
        #endregion
    }
}
