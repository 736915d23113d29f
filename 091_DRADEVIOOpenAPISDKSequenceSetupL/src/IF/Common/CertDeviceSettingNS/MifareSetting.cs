/*
 * Holds four string settings for MIFARE card access, a key, two sector values and a block number,
 * and supports copying and comparing them. Clone creates a new instance and assigns each of the
 * four strings across, so the copy shares the same immutable string instances. Equals checks the
 * fields in the order Key, MIFARE1, MIFARE2, BlockNo and returns false at the first mismatch; a
 * field matches when both sides are null or both strings are equal.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.CertDeviceSettingNS
{
    /// <summary>
    /// MIFARE設定
    /// </summary>
    public class MifareSetting
    {
        #region メソッド
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MifareSetting()
        {
        }
        #endregion /コンストラクタ
        #endregion /メソッド
        #region オーバーライドメソッド
        /// <summary>
        /// クローン
        /// </summary>
        /// <returns></returns>
        public MifareSetting Clone()
        {
            MifareSetting obj = new MifareSetting();

            // No null checks are needed for these assignments because a null string is simply
            // carried over as null.
            obj.Key = this.m_Key;

            obj.MIFARE1 = this.m_MIFARE1;

            obj.MIFARE2 = this.m_MIFARE2;

            obj.BlockNo = this.m_BlockNo;

            return obj;
        }
        /// <summary>
        /// 比較
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(MifareSetting obj)
        {
            // 引数がnull
            if (obj != null)
            {
                // m_Key
                if ((this.m_Key == null) && (obj.Key != null))
                {
                    // A null Key on this side matches only a null Key on the other; when both are
                    // null the check falls through to MIFARE1.
                    return false;
                }
                if (this.m_Key != null)
                {
                    if (obj.Key == null)
                    {
                        return false;
                    }
                    // The comparison is ordinal and case sensitive, so a key stored as "ab" does
                    // not match "AB", and a trailing space also makes the values differ.
                    if (!obj.Key.Equals(this.m_Key))
                    {
                        return false;
                    }
                }
                // m_MIFARE1
                if ((this.m_MIFARE1 == null) && (obj.MIFARE1 != null))
                {
                    return false;
                }
                if (this.m_MIFARE1 != null)
                {
                    if (obj.MIFARE1 == null)
                    {
                        return false;
                    }
                    if (!obj.MIFARE1.Equals(this.m_MIFARE1))
                    {
                        return false;
                    }
                }
                // m_MIFARE2
                if ((this.m_MIFARE2 == null) && (obj.MIFARE2 != null))
                {
                    return false;
                }
                if (this.m_MIFARE2 != null)
                {
                    if (obj.MIFARE2 == null)
                    {
                        return false;
                    }
                    if (!obj.MIFARE2.Equals(this.m_MIFARE2))
                    {
                        return false;
                    }
                }
                // m_BlockNo
                if ((this.m_BlockNo == null) && (obj.BlockNo != null))
                {
                    return false;
                }
                if (this.m_BlockNo != null)
                {
                    if (obj.BlockNo == null)
                    {
                        return false;
                    }
                    // BlockNo is kept as text, so "1" and "01" compare as different values;
                    // nothing here parses it as a number.
                    if (!obj.BlockNo.Equals(this.m_BlockNo))
                    {
                        return false;
                    }
                }

                // All four fields matched; an instance compared with a copy made by Clone reaches
                // this line.
                return true;
            }

            // A null argument is never equal, even when every field of this instance is null.
            return false;
        }
        #endregion /オーバーライドメソッド

        #region プロパティ
        /// <summary>
        /// MIFARE参照キーA（または参照キー）
        /// </summary>
        public String Key
        {
            set { m_Key = value; }
            get { return m_Key; }
        }

        /// <summary>
        /// MIFAREセクタ１設定
        /// </summary>
        public String MIFARE1
        {
            set { m_MIFARE1 = value; }
            get { return m_MIFARE1; }
        }

        /// <summary>
        /// MIFAREセクタ２設定
        /// </summary>
        public String MIFARE2
        {
            set { m_MIFARE2 = value; }
            get { return m_MIFARE2; }
        }

        /// <summary>
        /// MIFAREブロック番号
        /// </summary>
        public String BlockNo
        {
            set { m_BlockNo = value; }
            get { return m_BlockNo; }
        }

        #endregion /プロパティ

        #region メンバ変数

        /// <summary>
        /// MIFARE参照キーA（または参照キー）
        /// </summary>
        private String m_Key;

        /// <summary>
        /// MIFAREセクタ１設定
        /// </summary>
        private String m_MIFARE1;

        /// <summary>
        /// MIFAREセクタ２設定
        /// </summary>
        private String m_MIFARE2;

        /// <summary>
        /// MIFAREブロック番号
        /// </summary>
        private String m_BlockNo;

        #endregion /メンバ変数
    }
}
