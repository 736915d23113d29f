/*
 * Groups the definition data for a GetAccountMap request. It holds a DefineItem for the request
 * element, an ApplicationRegistration object for a nested element, and a DefineItem for
 * SpecialUserType. Nothing is built here; every field stays null until a caller assigns it through
 * the matching property, and the setters store values as given.
 */
using System.Xml.Serialization;


using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetAccountMapNS
{
    /// <summary>
    /// GetAccountMapの要求データ情報クラス
    /// </summary>
    public class ReqGetAccountMap
    {

        #region フィールド

        /// <summary>
        /// DefineItemクラス
        /// </summary>
        private CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// ApplicationRegistrationクラス
        /// </summary>
        private ApplicationRegistration m_ApplicationRegistration;

        /// <summary>
        /// SpecialUserTypeクラス
        /// </summary>
        private CheckData.DefineItem m_SpecialUserType;

        #endregion

        #region プロパティ

        /// <summary>
        /// DefineItemクラスプロパティ。
        /// </summary>
        public CheckData.DefineItem ThisItem
        {
            // ThisItem describes the request element itself, while the other two properties
            // describe its children.
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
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
        /// SpecialUserTypeクラスプロパティ
        /// </summary>
        public CheckData.DefineItem SpecialUserType
        {
            // SpecialUserType is held directly as a DefineItem, not wrapped in its own class the
            // way ApplicationRegistration is.
            get { return this.m_SpecialUserType; }
            set { this.m_SpecialUserType = value; }
        }

        #endregion
    }
}
