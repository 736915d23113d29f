/*
 * Groups the definition items for the ScanTypeSFunction node: an item for the node itself, an Ldap
 * item and a nested AddressOmitSetting object. It carries no behaviour. The constructor assigns
 * nothing, so every property stays null until a caller sets it, and getters return exactly what
 * was stored.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

    /// <summary>
    /// ScanTypeSFunction定義クラス
    /// </summary>
    public class ScanTypeSFunction
    {
        #region メンバ変数
        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_ThisItem;     // ThisItem

        /// <summary>
        /// DefineItem型のメンバ変数
        /// </summary>
        private DefineItem m_Ldap;     // Ldap

        /// <summary>
        /// AddressOmitSetting型のメンバ変数
        /// </summary>
        private AddressOmitSetting m_AddressOmitSetting;     // AddressOmitSetting
        #endregion

        /// <summary>
        /// ScanTypeSFunctionのコンストラクタ
        /// </summary>
        public ScanTypeSFunction()
        {
        }

        #region プロパティ

        /// <summary>
        /// プロパティThisItem(SetRemoteSetup.ScanTypeSFunction_自身)
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティLdap(SetRemoteSetup.ScanTypeSFunction.Ldap)
        /// </summary>
        public DefineItem Ldap
        {
            // Ldap is a single DefineItem, while the address-omission settings have their own
            // nested type one level down.
            get { return this.m_Ldap; }
            set { this.m_Ldap = value; }
        }

        /// <summary>
        /// プロパティAddressOmitSetting(SetRemoteSetup.ScanTypeSFunction.AddressOmitSetting)
        /// </summary>
        public AddressOmitSetting AddressOmitSetting
        {
            // The setter replaces the whole nested object reference rather than merging into an
            // existing one.
            get { return this.m_AddressOmitSetting; }
            set { this.m_AddressOmitSetting = value; }
        }

        #endregion

    }
}
