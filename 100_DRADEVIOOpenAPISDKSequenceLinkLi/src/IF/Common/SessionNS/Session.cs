/*
 * A serializable holder for a session ID string, with a copying Clone and a field-by-field Equals
 * that compares the ID. Unlike AddressInfo, it does not derive from DataModelsBase, so it has no
 * XML serialization methods of its own.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF.Exceptionfs;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF.Application;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.SessionNS
{
    /// <summary>
    /// セッションクラス
    /// </summary>
    [Serializable]
    public class Session
    {
        // ------
        // field
        // ------

        /// <summary>
        /// セッションID
        /// </summary>
        private System.String m_ID = null;

        // コンストラクタ
        /// <summary>
        /// Sessionのデフォルトコンストラクタ
        /// </summary>
        public Session()
        {
        }

        #region Clone Method
        /// <summary>
        /// クローンメソッド
        /// </summary>
        public Session Clone()
        {
            // The new Session gets the same ID reference; strings are immutable, so the copy is
            // independent.
            Session session = new Session();
            session.ID = m_ID;
            return session;

        }
        #endregion
        #region Equals Method
        /// <summary>
        /// クラス毎に実装する同値比較メソッド
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>同値の場合はtrue、異なる場合はfalse</returns>
        public bool Equals(Session obj)
        {
            // A null argument returns false, even when this session's ID is null.
            if (obj != null)
            {
                // ------
                // ID
                // ------

                if (!((m_ID == null) && (obj.ID == null)))
                {
                    // Returns false when exactly one ID is null, or when both are non-null and
                    // differ by ordinal, case-sensitive comparison. So "ab" and "AB" are not
                    // equal.
                    if (((m_ID == null) && (obj.ID != null)) ||
                            ((m_ID != null) && (obj.ID == null)) ||
                            !((m_ID == null) || (obj.ID == null)) &&
                         !obj.ID.Equals(m_ID))
                    {
                        return (false);
                    }
                }
                // Reached when both IDs are null or both are equal strings.
                return (true);
            }
            return (false);
        }
        #endregion
        #region プロパティ

        /// <summary>
        /// セッションIDのプロパティ
        /// </summary>
        public System.String ID
        {
            get
            {
                return (this.m_ID);
            }
            set
            {
                this.m_ID = value;
            }
        }
        #endregion

    }
}
