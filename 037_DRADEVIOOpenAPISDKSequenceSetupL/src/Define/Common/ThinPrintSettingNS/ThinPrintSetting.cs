/*
 * Holds the thin-print setting as a node locator plus one PrintClientSetting member, both exposed
 * through plain properties that store and return values without checks.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ThinPrintSettingNS
{
    /// <summary>
    /// テーブル情報
    /// </summary>
    public class ThinPrintSetting
    {
        /// <summary>
        /// 相対パス
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// PrintClient設定
        /// </summary>
        private PrintClientSetting m_PrintClientSetting;

        #region プロパティ

        /// <summary>
        /// 相対パスのアクセサプロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        /// <summary>
        /// PrintClient設定のアクセサプロパティ
        /// </summary>
        public PrintClientSetting PrintClientSetting
        {
            // PrintClientSetting is a nested node rather than a DefineItem. This class neither
            // creates it nor reads into it, so it stays unset until assigned.
            get { return this.m_PrintClientSetting; }
            set { this.m_PrintClientSetting = value; }
        }

        #endregion
    }
}
