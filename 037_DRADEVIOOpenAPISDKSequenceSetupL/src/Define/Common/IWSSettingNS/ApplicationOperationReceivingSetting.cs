/*
 * Groups four DefineItem values for the application-operation receiving setting: the entry itself,
 * Enable, LoginName and Password. The class is a passive container. Callers fill it through the
 * setters and read it back through the getters, and nothing here links the four items or checks
 * them. The empty constructor assigns nothing, so every field keeps its default value until it is
 * set.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IWSSettingNS
{
    /// <summary>
    /// Xg邪白fiDefine室uApplicationOperationReceivingSettingsv従
    /// </summary>
    public class ApplicationOperationReceivingSetting
    {
        #region Private定
        /// <summary>
        /// 自分自身su
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// Enables
        /// </summary>
        private DefineItem m_Enable;

        /// <summary>
        /// LoginNames
        /// </summary>
        private DefineItem m_LoginName;

        /// <summary>
        /// Passwords
        /// </summary>
        private DefineItem m_Password;

        #endregion
        #region コンストラクタ
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ApplicationOperationReceivingSetting()
        {
        }
        #endregion

        #region Public定
        /// <summary>
        /// 自分自身su
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }

        /// <summary>
        /// Enables
        /// </summary>
        public DefineItem Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }

        /// <summary>
        /// LoginNames
        /// </summary>
        public DefineItem LoginName
        {
            get
            {
                return this.m_LoginName;
            }
            // LoginName and Password are independent fields. Setting one neither reads nor changes
            // the other, so keeping them consistent is up to the caller.
            set
            {
                m_LoginName = value;
            }
        }

        /// <summary>
        /// Passwords
        /// </summary>
        public DefineItem Password
        {
            get
            {
                return this.m_Password;
            }
            set
            {
                // Stores the value as passed, with no check, and replaces any earlier item.
                m_Password = value;
            }
        }

        #endregion
    }
}
