/*
 * Groups location, security and timeout values as nullable strings, together with an optional list
 * of identification entries. The list is the only object member. Clone duplicates it through the
 * list's own Clone so the copy and the source do not share it, and Equals hands it to the list's
 * own Equals. All other members are copied by reference and compared as strings. Equals checks the
 * members in declaration order and returns false at the first one that differs.
 */
using System ;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS
{
    /// <summary>
    /// SSFC
    /// </summary>
    public class SsfcSetting
    {
        /// <summary>
        /// SSFC 本体側固有番号格納用
        /// </summary>
        private string m_CompanyCode;
        /// <summary>
        /// SSFC 識別情報格納用
        /// </summary>
        private IdentificationDataList m_IdentificationDataList;
        /// <summary>
        /// SSFC 地域情報格納用
        /// </summary>
        private string m_RegionalNo;
        /// <summary>
        /// SSFC 局情報格納用
        /// </summary>
        private string m_BuildingNo;
        /// <summary>
        /// SSFC 階情報格納用
        /// </summary>
        private string m_FloorNo;
        /// <summary>
        /// SSFC 室情報格納用
        /// </summary>
        private string m_RoomNo;
        /// <summary>
        /// SSFC セキュリティレベル格納用
        /// </summary>
        private string m_SecurityLevel;
        /// <summary>
        /// SSFC 認証結果格納用
        /// </summary>
        private string m_AuthenticationResult;
        /// <summary>
        /// SSFC タイムアウト設定格納用
        /// </summary>
        private string m_TimeOut;
        #region Constructor
        /// <summary>
        /// SSFCデフォルトコンストラクタ
        /// </summary>
        public SsfcSetting()
        {
            // The list starts out absent and exists only once a caller sets
            // IdentificationDataList; both Clone and Equals accept null as a normal state.
            m_IdentificationDataList = null;
        }
        #endregion
        #region public method
        /// <summary>
        /// オブジェクトのディープコピー
        /// </summary>
        /// <returns>コピーされたオブジェクト</returns>
        public SsfcSetting Clone()
        {
            SsfcSetting wkObj = new SsfcSetting();
            wkObj.CompanyCode = m_CompanyCode;
            // When the source has no list, the copy keeps the null set by its constructor.
            // Otherwise the list is duplicated through its Clone rather than shared, so editing
            // entries in one object does not reach the other.
            if (m_IdentificationDataList != null ){
                wkObj.IdentificationDataList = m_IdentificationDataList.Clone();

            }
            // The remaining members are strings and are copied by reference, which is enough
            // because strings are immutable.
            wkObj.RegionalNo = m_RegionalNo;
            wkObj.BuildingNo = m_BuildingNo;
            wkObj.FloorNo = m_FloorNo;
            wkObj.RoomNo = m_RoomNo;
            wkObj.SecurityLevel = m_SecurityLevel;
            wkObj.AuthenticationResult = m_AuthenticationResult;
            wkObj.TimeOut = m_TimeOut;

            return wkObj;
        }
        #endregion
        #region Method
        /// <summary>
        /// SSFCクラスの全プロパティの値が、引数に指定されたインスタンスの各プロパティが持つ値と等価であるかを確認
        /// </summary>
        /// <param name="obj">同じクラス型のインスタンス</param>
        /// <returns>全てのプロパティの値が等しい場合に「True」を返却、それ以外は「false」を返却</returns>
        public bool Equals(SsfcSetting obj)
        {
            // A null argument returns false at once, and none of the member checks run.
            if (obj != null)
            {

                // CompanyCode
                if (m_CompanyCode == null && obj.CompanyCode != null) {
                    return false;
                }
                if (m_CompanyCode != null && obj.CompanyCode == null) {
                    return false;
                }
                // Each string member follows the same three-step pattern: null on one side only is
                // a mismatch, null on both sides passes, and two values are compared ordinally and
                // case-sensitively. For example, a CompanyCode of "01" against "1" fails because
                // no numeric conversion is done.
                if (m_CompanyCode != null && obj.CompanyCode != null) {
                    if (!obj.CompanyCode.Equals(m_CompanyCode)) {
                        return false;
                    }
                }

                // IdentificationDataList
                if (m_IdentificationDataList == null && obj.IdentificationDataList != null) {
                    return false;
                }
                // The list follows the same null rules as the strings: null on one side only is a
                // mismatch, and null on both sides passes.
                if (m_IdentificationDataList != null && obj.IdentificationDataList == null) {
                    return false;
                }
                if (m_IdentificationDataList != null && obj.IdentificationDataList != null) {
                    // Whether two present lists are equal is decided entirely by the list type's
                    // own Equals, called on the argument's list with this object's list.
                    if (!obj.IdentificationDataList.Equals(m_IdentificationDataList)) {
                        return false;
                    }
                }
                // RegionalNo
                if (m_RegionalNo == null && obj.RegionalNo != null) {
                    return false;
                }
                // From here on, each member repeats the string rule. The order of the checks only
                // decides which member ends the comparison first, not the result.
                if (m_RegionalNo != null && obj.RegionalNo == null) {
                    return false;
                }
                if (m_RegionalNo != null && obj.RegionalNo != null) {
                    if (!obj.RegionalNo.Equals(m_RegionalNo)) {
                        return false;
                    }
                }

                // BuildingNo
                if (m_BuildingNo == null && obj.BuildingNo != null) {
                    return false;
                }
                if (m_BuildingNo != null && obj.BuildingNo == null) {
                    return false;
                }
                if (m_BuildingNo != null && obj.BuildingNo != null) {
                    if (!obj.BuildingNo.Equals(m_BuildingNo)) {
                        return false;
                    }
                }

                // FloorNo
                if (m_FloorNo == null && obj.FloorNo != null) {
                    return false;
                }
                if (m_FloorNo != null && obj.FloorNo == null) {
                    return false;
                }
                if (m_FloorNo != null && obj.FloorNo != null) {
                    // FloorNo and RoomNo are separate strings, so two settings with the same floor
                    // but a different room still compare unequal at the RoomNo check.
                    if (!obj.FloorNo.Equals(m_FloorNo)) {
                        return false;
                    }
                }

                // RoomNo
                if (m_RoomNo == null && obj.RoomNo != null) {
                    return false;
                }
                if (m_RoomNo != null && obj.RoomNo == null) {
                    return false;
                }
                if (m_RoomNo != null && obj.RoomNo != null) {
                    if (!obj.RoomNo.Equals(m_RoomNo)) {
                        return false;
                    }
                }

                // SecurityLevel
                if (m_SecurityLevel == null && obj.SecurityLevel != null) {
                    return false;
                }
                if (m_SecurityLevel != null && obj.SecurityLevel == null) {
                    return false;
                }
                if (m_SecurityLevel != null && obj.SecurityLevel != null) {
                    // SecurityLevel is compared as text, so "1" and " 1" with a leading space are
                    // not equal.
                    if (!obj.SecurityLevel.Equals(m_SecurityLevel)) {
                        return false;
                    }
                }

                // AuthenticationResult
                if (m_AuthenticationResult == null && obj.AuthenticationResult != null) {
                    return false;
                }
                if (m_AuthenticationResult != null && obj.AuthenticationResult == null) {
                    return false;
                }
                if (m_AuthenticationResult != null && obj.AuthenticationResult != null) {
                    // AuthenticationResult takes part in equality, so two objects with identical
                    // location values but different stored results are unequal.
                    if (!obj.AuthenticationResult.Equals(m_AuthenticationResult)) {
                        return false;
                    }
                }

                // TimeOut
                if (m_TimeOut == null && obj.TimeOut != null) {
                    return false;
                }
                if (m_TimeOut != null && obj.TimeOut == null) {
                    return false;
                }
                if (m_TimeOut != null && obj.TimeOut != null) {
                    // TimeOut is held and compared as a string with no parsing, so "30" and "030"
                    // do not match.
                    if (!obj.TimeOut.Equals(m_TimeOut)) {
                        return false;
                    }
                }


                // This is reached only when all nine members matched or were null on both sides.
                return true;
            }

            return false;
        }

        #endregion


        #region  Getter/Setter


        /// <summary>
        /// 本体側固有番号を取得・設定する
        /// </summary>
        public string CompanyCode {
            get { return m_CompanyCode; }
            set { m_CompanyCode = value; }
        }
        /// <summary>
        /// 識別情報を取得・設定する
        /// </summary>
        public IdentificationDataList IdentificationDataList {
            // The getter returns the stored list itself, not a copy, so changes made through it
            // change this object; use Clone to get an independent one.
            get { return m_IdentificationDataList; }
            set { m_IdentificationDataList = value; }
        }
        /// <summary>
        /// 地域情報を取得・設定する
        /// </summary>
        public string RegionalNo {
            get { return m_RegionalNo; }
            set { m_RegionalNo = value; }
        }
        /// <summary>
        /// 局情報を取得・設定する
        /// </summary>
        public string BuildingNo {
            get { return m_BuildingNo; }
            set { m_BuildingNo = value; }
        }
        /// <summary>
        /// 階情報を取得・設定する
        /// </summary>
        public string FloorNo {
            get { return m_FloorNo; }
            set { m_FloorNo = value; }
        }
        /// <summary>
        /// 室情報を取得・設定する
        /// </summary>
        public string RoomNo {
            get { return m_RoomNo; }
            set { m_RoomNo = value; }
        }
        /// <summary>
        /// セキュリティレベルを取得・設定する
        /// </summary>
        public string SecurityLevel {
            get { return m_SecurityLevel; }
            set { m_SecurityLevel = value; }
        }
        /// <summary>
        /// 認証結果を取得・設定する
        /// </summary>
        public string AuthenticationResult {
            get { return m_AuthenticationResult; }
            set { m_AuthenticationResult = value; }
        }
        /// <summary>
        /// タイムアウト設定を取得・設定する
        /// </summary>
        public string TimeOut {
            get { return m_TimeOut; }
            set { m_TimeOut = value; }
        }

        #endregion
    }
}
