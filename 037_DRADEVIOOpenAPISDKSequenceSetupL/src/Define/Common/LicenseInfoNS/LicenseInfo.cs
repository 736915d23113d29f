/*
 * Groups the license values of one node: a DefineItem for the node itself plus four sibling
 * DefineItem values for the vendor, application and index codes and the expiry date. Nothing here
 * parses, compares or validates them. Each property just stores and returns the reference it was
 * given, and is null until set. Any check on the codes or the expiry date therefore has to be done
 * by the code that reads these items.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// Defines the license information.
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LicenseInfoNS {
    /// <summary>
    /// Defines the license infomation.
    /// </summary>
    public class LicenseInfo
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// ThisItem Constructor
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                this.m_ThisItem = value;
            }
        }

        private DefineItem m_VendorCode;
        /// <summary>
        /// VendorCode Constructor
        /// </summary>
        public DefineItem VendorCode
        {
            get
            {
                return this.m_VendorCode;
            }
            set
            {
                this.m_VendorCode = value;
            }
        }

        private DefineItem m_ApplicationCode;
        /// <summary>
        /// ApplicationCode Constructor
        /// </summary>
        public DefineItem ApplicationCode
        {
            get
            {
                return this.m_ApplicationCode;
            }
            set
            {
                this.m_ApplicationCode = value;
            }
        }

        private DefineItem m_IndexCode;
        /// <summary>
        /// IndexCode Constructor
        /// </summary>
        public DefineItem IndexCode
        {
            get
            {
                return this.m_IndexCode;
            }
            set
            {
                this.m_IndexCode = value;
            }
        }

        /// <summary>
        /// ExpireDate is kept as a DefineItem like the codes, not as a date type, so no date
        /// conversion or range check happens when it is set.
        /// </summary>
        private DefineItem m_ExpireDate;
        /// <summary>
        /// ExpireDate Constructor
        /// </summary>
        public DefineItem ExpireDate
        {
            get
            {
                return this.m_ExpireDate;
            }
            set
            {
                this.m_ExpireDate = value;
            }
        }
    }
}
