/*
 * Shapes the request for deleting an icon. It holds a DefineItem for the request, the
 * FunctionVersion, operator information, the application registration, an IconType item, an Icon
 * and an application grouping setting. All seven properties are plain accessors over private
 * fields, so a request is built by creating an instance and assigning members one by one, and
 * anything not assigned stays null. The class neither validates the combination nor sends
 * anything; both are left to the code that consumes it.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteIconNS
{
    public class ReqDeleteIcon
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// FunctionVersion is the common type from the imported FunctionVersionNS namespace.
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        private OperatorInfo m_OperatorInfo;
        private ApplicationRegistration m_ApplicationRegistration;
        /// <summary>
        /// IconType is a single DefineItem beside the Icon object; the class does not check that
        /// the two agree.
        /// </summary>
        private DefineItem m_IconType;
        private Icon m_Icon;
        /// <summary>
        /// Nothing forces ApplicationGroupingSetting to be set before the request is used.
        /// </summary>
        private ApplicationGroupingSetting m_ApplicationGroupingSetting;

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
        /// FunctionVersion プロパティ
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            set
            {
                this.m_FunctionVersion = value;
            }
            get
            {
                return this.m_FunctionVersion;
            }
        }

        /// <summary>
        /// OperatorInfo プロパティ
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            set
            {
                this.m_OperatorInfo = value;
            }
            get
            {
                return this.m_OperatorInfo;
            }
        }

        /// <summary>
        /// ApplicationRegistration プロパティ
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            set
            {
                this.m_ApplicationRegistration = value;
            }
            get
            {
                return this.m_ApplicationRegistration;
            }
        }

        /// <summary>
        /// IconType プロパティ
        /// </summary>
        public DefineItem IconType
        {
            set
            {
                this.m_IconType = value;
            }
            get
            {
                return this.m_IconType;
            }
        }

        /// <summary>
        /// Icon プロパティ
        /// </summary>
        public Icon Icon
        {
            set
            {
                this.m_Icon = value;
            }
            get
            {
                return this.m_Icon;
            }
        }

        /// <summary>
        /// ApplicationGroupingSetting プロパティ
        /// </summary>
        public ApplicationGroupingSetting ApplicationGroupingSetting
        {
            set
            {
                this.m_ApplicationGroupingSetting = value;
            }
            get
            {
                return this.m_ApplicationGroupingSetting;
            }
        }


    }
}
