/*
 * Holds, as six independent slots, the item definition entries for one authentication setting: one
 * for the setting as a whole and one each for its Enable, AuthenticationType, UserName, Password
 * and Realm items. Each public property reads or writes only its own private field, so nothing
 * ties the slots together and they can be filled in any order.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class IppAuthentication
    {
        /// <summary>
        ///  自クラスのアイテム定義情報です。
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        ///    Enable項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_Enable;
        /// <summary>
        ///    AuthenticationType項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_AuthenticationType;
        /// <summary>
        ///    UserName項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_UserName;
        /// <summary>
        ///    Password項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_Password;
        /// <summary>
        ///    Realm項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_Realm;
        /// <summary>
        /// The constructor does no work, so every slot keeps its type's default value. A caller
        /// that reads a property before setting it gets that default back, not a populated entry.
        /// </summary>
        public IppAuthentication()
        {
        }

				/// <summary>
        ///    ThisItemのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem ThisItem
        {
            set 
            {
                // No check is made on the incoming value, so whatever is passed, including a
                // default value, is stored and later returned as is.
                this.m_ThisItem = value;
            }
            get 
            {
                return this.m_ThisItem;
            }
        }

				/// <summary>
        ///    Enableのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem Enable
        {
            set 
            {
                this.m_Enable = value;
            }
            get 
            {
                return this.m_Enable;
            }
        }

				/// <summary>
        ///    AuthenticationTypeのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem AuthenticationType
        {
            set 
            {
                this.m_AuthenticationType = value;
            }
            get 
            {
                return this.m_AuthenticationType;
            }
        }

				/// <summary>
        ///    UserNameのアイテム定義情報を取得・設定します。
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
        ///    Passwordのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem Password
        {
            set 
            {
                // The password slot is kept the same way as the others: the entry is stored
                // without any transformation, and the getter hands back exactly what was stored.
                this.m_Password = value;
            }
            get 
            {
                return this.m_Password;
            }
        }

				/// <summary>
        ///    Realmのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem Realm
        {
            set 
            {
                this.m_Realm = value;
            }
            get 
            {
                // Reading this slot never creates or looks up an entry; an unset Realm simply
                // comes back as the default value.
                return this.m_Realm;
            }
        }
    }
}
