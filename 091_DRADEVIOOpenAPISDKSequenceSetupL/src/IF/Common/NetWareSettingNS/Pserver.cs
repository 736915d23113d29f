/*
 * Holds the settings of one print server entry as seven strings: names, a password, a polling
 * interval, a Bindery/NDS choice, a file server, and an NDS context and tree. None of them is
 * parsed. Clone gives an independent copy and Equals compares field by field. Both methods must
 * list every field. A field added only to Equals makes a clone compare unequal to its source, and
 * a field added only to Clone lets objects that differ in it compare equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetWareSettingNS
{
    /// <summary>
    /// Pserver
    /// </summary>
    public class Pserver
    {
        #region フィールド
        /// <summary>
        /// Every field starts null because the constructor sets nothing. In Equals, null is a value
        /// of its own, not the same as an empty string.
        /// </summary>
        private string m_PrintServerName;
        private string m_PrintServerPassword;
        /// <summary>
        /// Kept as text, so a value such as "10" is neither parsed nor bounded here.
        /// </summary>
        private string m_PollingInterval;
        private string m_BinderyNdsSetting;
        private string m_FileServerName;
        private string m_NdsContextName;
        private string m_NdsTreeName;
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Pserver()
        {
            // 処理なし
        }

        /// <summary>
        /// SDK IF Copy
        /// </summary>
        /// <returns>Pserver</returns>
        public Pserver Clone()
        {
            // Each field is a string, so copying references is enough: assigning a new value on
            // the clone or the original leaves the other unchanged.
            Pserver _clone = new Pserver();
            _clone.PrintServerName = m_PrintServerName;
            // The password is copied like every other field, so a clone carries it too.
            _clone.PrintServerPassword = m_PrintServerPassword;
            _clone.PollingInterval = m_PollingInterval;
            _clone.BinderyNdsSetting = m_BinderyNdsSetting;
            _clone.FileServerName = m_FileServerName;
            _clone.NdsContextName = m_NdsContextName;
            _clone.NdsTreeName = m_NdsTreeName;
            return _clone;
        }

        /// <summary>
        /// 等価比較(引数なし:Object)
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>true:一致 false:不一致</returns>
        public bool Equals(Pserver obj)
        {
            // This overloads rather than overrides object.Equals, so it only runs when the
            // argument's compile-time type is Pserver. A null argument returns false. Otherwise
            // the fields are checked in declaration order, and the first mismatch returns false
            // without looking at later fields.
            if (obj != null)
            {
                // This pair of checks repeats for each field. First it rejects a null on one side
                // only. Then, with both values non-null, it compares them with ordinal,
                // case-sensitive string.Equals. Both null passes.
                if ((this.m_PrintServerName == null && obj.PrintServerName != null) ||
                   (this.m_PrintServerName != null && obj.PrintServerName == null))
                {
                    return false;
                }
                // Example: "PS1" against "ps1" returns false here, while null against null skips
                // both checks and moves on.
                if (this.m_PrintServerName != null && obj.PrintServerName != null && !obj.PrintServerName.Equals(this.m_PrintServerName))
                {
                    return false;
                }
                if ((this.m_PrintServerPassword == null && obj.PrintServerPassword != null) ||
                   (this.m_PrintServerPassword != null && obj.PrintServerPassword == null))
                {
                    return false;
                }
                if (this.m_PrintServerPassword != null && obj.PrintServerPassword != null && !obj.PrintServerPassword.Equals(this.m_PrintServerPassword))
                {
                    return false;
                }
                // PollingInterval is compared as text, so "5" and "05" are unequal even though
                // both would parse to the same number.
                if ((this.m_PollingInterval == null && obj.PollingInterval != null) ||
                   (this.m_PollingInterval != null && obj.PollingInterval == null))
                {
                    return false;
                }
                if (this.m_PollingInterval != null && obj.PollingInterval != null && !obj.PollingInterval.Equals(this.m_PollingInterval))
                {
                    return false;
                }
                if ((this.m_BinderyNdsSetting == null && obj.BinderyNdsSetting != null) ||
                   (this.m_BinderyNdsSetting != null && obj.BinderyNdsSetting == null))
                {
                    return false;
                }
                if (this.m_BinderyNdsSetting != null && obj.BinderyNdsSetting != null && !obj.BinderyNdsSetting.Equals(this.m_BinderyNdsSetting))
                {
                    return false;
                }
                if ((this.m_FileServerName == null && obj.FileServerName != null) ||
                   (this.m_FileServerName != null && obj.FileServerName == null))
                {
                    return false;
                }
                if (this.m_FileServerName != null && obj.FileServerName != null && !obj.FileServerName.Equals(this.m_FileServerName))
                {
                    return false;
                }
                if ((this.m_NdsContextName == null && obj.NdsContextName != null) ||
                   (this.m_NdsContextName != null && obj.NdsContextName == null))
                {
                    return false;
                }
                if (this.m_NdsContextName != null && obj.NdsContextName != null && !obj.NdsContextName.Equals(this.m_NdsContextName))
                {
                    return false;
                }
                if ((this.m_NdsTreeName == null && obj.NdsTreeName != null) ||
                   (this.m_NdsTreeName != null && obj.NdsTreeName == null))
                {
                    return false;
                }
                if (this.m_NdsTreeName != null && obj.NdsTreeName != null && !obj.NdsTreeName.Equals(this.m_NdsTreeName))
                {
                    return false;
                }
                // Reached only when all seven fields are pairwise null or ordinally equal.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Print Server name
        /// </summary>
        public string PrintServerName
        {
            // The properties are plain pass-throughs with no validation, so null and empty strings
            // are stored as given.
            get { return m_PrintServerName; }
            set { m_PrintServerName = value; }
        }
        /// <summary>
        /// Password for Print Server
        /// </summary>
        public string PrintServerPassword
        {
            get { return m_PrintServerPassword; }
            set { m_PrintServerPassword = value; }
        }
        /// <summary>
        /// Polling interval
        /// </summary>
        public string PollingInterval
        {
            get { return m_PollingInterval; }
            set { m_PollingInterval = value; }
        }
        /// <summary>
        /// Bindery/NDS Setting
        /// </summary>
        public string BinderyNdsSetting
        {
            get { return m_BinderyNdsSetting; }
            set { m_BinderyNdsSetting = value; }
        }
        /// <summary>
        /// File Server name
        /// </summary>
        public string FileServerName
        {
            get { return m_FileServerName; }
            set { m_FileServerName = value; }
        }
        /// <summary>
        /// NDS context name
        /// </summary>
        public string NdsContextName
        {
            get { return m_NdsContextName; }
            set { m_NdsContextName = value; }
        }
        /// <summary>
        /// NDS tree name
        /// </summary>
        public string NdsTreeName
        {
            get { return m_NdsTreeName; }
            set { m_NdsTreeName = value; }
        }
    }
}
