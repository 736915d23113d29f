/*
 * Carries the expiration-date check setting as two DefineItem values, one locating the node and
 * one for the enable flag, exposed through plain properties with no logic.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertificateVerificationLevelSettingNS
{
    /// <summary>
    /// 有効期限を確認する
    /// </summary>
    public class ExpirationDateConfirmation
    {
        /// <summary>
        /// Define_.xmlのXPath指定
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// 有効か無効かのフラグ
        /// </summary>
        private DefineItem m_Enable;

        #region プロパティ

        /// <summary>
        /// Define_.xmlのXPath指定のアクセサプロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        /// <summary>
        /// 有効か無効かのフラグのアクセサプロパティ
        /// </summary>
        public DefineItem Enable
        {
            // Enable holds a DefineItem rather than a bool. The class does not interpret it and
            // assumes no value while it is unset.
            get { return this.m_Enable; }
            set { this.m_Enable = value; }
        }

        #endregion
    }
}
