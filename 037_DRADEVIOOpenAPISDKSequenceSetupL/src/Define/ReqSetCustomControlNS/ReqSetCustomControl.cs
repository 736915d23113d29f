/*
 * Groups the definition data for a SetCustomControl request. It holds a DefineItem for the request
 * element plus five child objects: FunctionVersion from the Common namespace, OperatorInfo,
 * ApplicationRegistration, CustomSetting and ControlList. The class only stores references: there
 * is no constructor, so each field starts null, and each setter assigns its value unchanged.
 * Whatever fills these properties decides which children are present.
 */
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomControlNS
{
    /// <summary>
    /// SetCustomControlの要求データ情報クラス
    /// </summary>
    public class ReqSetCustomControl
    {

        #region フィールド

        /// <summary>
        /// DefineItemクラス
        /// </summary>
        private CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// FunctionVersionクラス
        /// </summary>
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// OperatorInfoクラス
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// ApplicationRegistrationクラス
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// CustomSettingクラス
        /// </summary>
        private CustomSetting m_CustomSetting;

        /// <summary>
        /// ControlListクラス
        /// </summary>
        private ControlList m_ControlList;

        #endregion

        #region プロパティ

        /// <summary>
        /// DefineItemクラスプロパティ。
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            // ThisItem is the definition of the request element itself, separate from the five
            // children below.
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }

        /// <summary>
        /// FunctionVersionクラスプロパティ
        /// </summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // FunctionVersion is the only child typed from the Common namespace.
            get { return this.m_FunctionVersion; }
            set { this.m_FunctionVersion = value; }
        }

        /// <summary>
        /// OperatorInfoクラスプロパティ
        /// </summary>
        public OperatorInfo OperatorInfo
        {
            // OperatorInfo, ApplicationRegistration, CustomSetting and ControlList are nested
            // objects rather than plain DefineItem leaves.
            get { return this.m_OperatorInfo; }
            set { this.m_OperatorInfo = value; }
        }

        /// <summary>
        /// ApplicationRegistrationクラスプロパティ
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return this.m_ApplicationRegistration; }
            set { this.m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// CustomSettingクラスプロパティ
        /// </summary>
        public CustomSetting CustomSetting
        {
            get { return this.m_CustomSetting; }
            set { this.m_CustomSetting = value; }
        }

        /// <summary>
        /// ControlListクラスプロパティ
        /// </summary>
        public ControlList ControlList
        {
            get { return this.m_ControlList; }
            // The setter keeps the given instance itself, so later changes made through the
            // caller's reference show here too.
            set { this.m_ControlList = value; }
        }

        #endregion
    }
}
