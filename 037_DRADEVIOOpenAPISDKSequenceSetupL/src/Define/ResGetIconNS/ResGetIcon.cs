/*
 * Collects an IconType item, an Icon object, an ApplicationGroupingSetting, a FileName item and a
 * theSignedForm item, beside ThisItem. Every property simply reads or writes its field, and the
 * empty constructor leaves all six at their defaults.
 */
using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;
using ApplicationGroupingSetting = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS.ApplicationGroupingSetting; 

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetIconNS
{
    public class ResGetIcon
    {
        private CheckData.DefineItem m_ThisItem;
        private CheckData.DefineItem m_IconType;
        /// <summary>
        /// Written with the Define.Common prefix, this is the same Icon type that Screen reaches
        /// through CommonLibrary.
        /// </summary>
        private Define.Common.IconNS.Icon m_Icon;
        private ApplicationGroupingSetting m_ApplicationGroupingSetting;
        private CheckData.DefineItem m_FileName;
        /// <summary>
        /// The property keeps this lower-case name as is; FileName and this item are set
        /// independently, and nothing ties them together.
        /// </summary>
        private CheckData.DefineItem m_theSignedForm;

        public ResGetIcon()
        {
        }

        public CheckData.DefineItem ThisItem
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

        public CheckData.DefineItem IconType
        {
            get
            {
                return this.m_IconType;
            }
            set
            {
                this.m_IconType = value;
            }
        }

        public Define.Common.IconNS.Icon Icon
        {
            get
            {
                return this.m_Icon;
            }
            set
            {
                this.m_Icon = value;
            }
        }

        public ApplicationGroupingSetting ApplicationGroupingSetting
        {
            get
            {
                return this.m_ApplicationGroupingSetting;
            }
            set
            {
                this.m_ApplicationGroupingSetting = value;
            }
        }

        public CheckData.DefineItem FileName
        {
            get
            {
                return this.m_FileName;
            }
            set
            {
                this.m_FileName = value;
            }
        }

        public CheckData.DefineItem theSignedForm
        {
            get
            {
                return this.m_theSignedForm;
            }
            set
            {
                this.m_theSignedForm = value;
            }
        }
    }
}
