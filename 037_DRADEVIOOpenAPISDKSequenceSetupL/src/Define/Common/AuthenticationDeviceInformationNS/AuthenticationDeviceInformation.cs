/*
 * Carries the description of an authentication device in six DefineItem slots: the object's own
 * ThisItem plus Installed, Product, Manufacturer, SerialNum and FwVersion. Every property is a
 * direct get/set over its private field, with no parsing, conversion or validation. The class only
 * transports these items from the code that fills it to the code that reads it, and any member not
 * yet set stays null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationDeviceInformationNS
{
    public class AuthenticationDeviceInformation
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// Installed is kept as a DefineItem like the descriptive fields, so how its content is
        /// interpreted is left to whoever reads it.
        /// </summary>
        private DefineItem m_Installed;
        private DefineItem m_Product;
        private DefineItem m_Manufacturer;
        /// <summary>
        /// SerialNum and FwVersion are stored exactly as assigned; no format is enforced here.
        /// </summary>
        private DefineItem m_SerialNum;
        private DefineItem m_FwVersion;

        /// <summary>
        /// ThisItem プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            set
            {
                this.m_ThisItem = value;
            }
            get
            {
                return this.m_ThisItem;
            }
        }

        /// <summary>
        /// Installed プロパティ
        /// </summary>
        public DefineItem Installed
        {
            // Assigning null clears the value, and the getter then returns null.
            set
            {
                this.m_Installed = value;
            }
            get
            {
                return this.m_Installed;
            }
        }

        /// <summary>
        /// Product プロパティ
        /// </summary>
        public DefineItem Product
        {
            set
            {
                this.m_Product = value;
            }
            get
            {
                return this.m_Product;
            }
        }

        /// <summary>
        /// Manufacturer プロパティ
        /// </summary>
        public DefineItem Manufacturer
        {
            set
            {
                this.m_Manufacturer = value;
            }
            get
            {
                return this.m_Manufacturer;
            }
        }

        /// <summary>
        /// SerialNum プロパティ
        /// </summary>
        public DefineItem SerialNum
        {
            set
            {
                this.m_SerialNum = value;
            }
            get
            {
                return this.m_SerialNum;
            }
        }

        /// <summary>
        /// FwVersion プロパティ
        /// </summary>
        public DefineItem FwVersion
        {
            set
            {
                this.m_FwVersion = value;
            }
            get
            {
                return this.m_FwVersion;
            }
        }
    }
}
