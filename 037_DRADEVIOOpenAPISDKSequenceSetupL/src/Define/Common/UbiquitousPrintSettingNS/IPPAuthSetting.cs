/*
 * Stores the IPP authentication setting as three DefineItem members: the object's own item,
 * UserName and Password. Each property assigns or returns its field directly.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UbiquitousPrintSettingNS
{
    /// <summary>
    /// IPPAuthSetting定義クラス
    /// </summary>
    public class IPPAuthSetting
    {
        private DefineItem m_ThisItem;
        private DefineItem m_UserName;
        /// <summary>
        /// Password is kept in the same plain DefineItem form as UserName; this class applies no
        /// masking, hashing or encoding, so it is returned exactly as assigned.
        /// </summary>
        private DefineItem m_Password;
        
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
        /// UserName プロパティ
        /// </summary>
        public DefineItem UserName
        {
            set
            {
                this.m_UserName = value;
            }
            get
            {
                return this.m_UserName;
            }
        }

        /// <summary>
        /// Password プロパティ
        /// </summary>
        public DefineItem Password
        {
            set
            {
                this.m_Password = value;
            }
            get
            {
                return this.m_Password;
            }
        }
    }
}
