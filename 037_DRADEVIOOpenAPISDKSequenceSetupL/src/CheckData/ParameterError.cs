/*
 * Represents one failed argument check as an error code plus the name of the element that failed,
 * with an optional nested ParameterErrorList for errors that have more than one level of detail.
 * An instance is built through either constructor or by setting the three properties. It can then
 * be duplicated with Clone, compared field by field with Equals, and turned to and from XML
 * strings through the DataModelsBase serialization that XmlSerialize and XmlDeserialize wrap. All
 * state lives in three fields that the properties read and write directly, with no validation.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData
{
    /// <summary>
    /// 引数チェックのエラー情報クラス
    /// </summary>
    public class ParameterError : DataModelsBase
    {
        /// <summary>
        /// エラーコード
        /// </summary>
        public enum ErrorCodes
        {
            /// <summary>
            /// データバージョン不一致エラー
            /// </summary>
            DataVersionError,

            /// <summary>
            /// WSDLバージョン不一致エラー
            /// </summary>
            WsdlVersionError,

            /// <summary>
            /// WSDL要素が存在しないエラー
            /// </summary>
            NonWsdlElement,

            /// <summary>
            /// xml要素が存在しないエラー
            /// </summary>
            NonXmlElement,

            /// <summary>
            /// Maxエラー
            /// </summary>
            MaxError,

            /// <summary>
            /// Minエラー
            /// </summary>
            MinError,

            /// <summary>
            /// 範囲外エラー
            /// </summary>
            Overflow,

            /// <summary>
            /// 値なしエラー
            /// </summary>
            NoExist,

            /// <summary>
            /// 長さエラー
            /// </summary>
            LengthError,

            /// <summary>
            /// 無効文字エラー
            /// </summary>
            InvalidChar,

            /// <summary>
            /// マルチエラー
            /// </summary>
            MultiError,

            /// <summary>
            /// 配列要素エラー
            /// </summary>
            ArrayError,

            /// <summary>
            /// 数値形式エラー
            /// </summary>
            NumericFormatError,

            /// <summary>
            /// Operation名不一致エラー
            /// </summary>
            OperationNameUnmatch,

            /// <summary>
            /// using区分不一致エラー
            /// </summary>
            UsingUnMatch,

            /// <summary>
            /// essential区分不一致エラー
            /// </summary>
            EssentialUnMatch,

            /// <summary>
            /// FractionDigits文字数オーバーエラー
            /// </summary>
            FractionDigitsOver,

            /// <summary>
            /// 不明なエラー
            /// </summary>
            Unidentified,
        };

        /// <summary>
        /// エラーコード
        /// </summary>
        protected ErrorCodes m_ErrorCode;

        /// <summary>
        /// エラーとなった要素名
        /// </summary>
        protected string m_ElementName;

        /// <summary>
        /// 二段階以上のエラー時に詳細を格納し、持たせるプロパティ。
        /// 一段であれば常にNULL
        /// </summary>
        private ParameterErrorList m_ParameterErrorList;

        #region コンストラクタ

        /// <summary>
        /// デフォルトコンストラクタ
        /// 
        /// 全てデフォルト値を設定する
        /// </summary>
        public ParameterError( )
        {
            // DataVersionError is the first enum member, so a default-constructed instance reports
            // that code rather than Unidentified until ErrorCode is set.
            m_ErrorCode = ErrorCodes.DataVersionError;
            m_ElementName = null;
            m_ParameterErrorList = null;
        }

        /// <summary>
        /// パラメータ付きコンストラクタ
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        /// <param name="elementName">エラーとなった要素名</param>
        /// <param name="ParameterErrorList">詳細エラーリスト</param>
        public ParameterError( ErrorCodes errorCode, string elementName, ParameterErrorList ParameterErrorList )
            : this( )
        {
            // The chained this() call has already written the defaults, and each assignment here
            // overwrites them. Passing null for elementName or for the list therefore leaves that
            // field null.
            m_ErrorCode = errorCode;
            m_ElementName = elementName;
            m_ParameterErrorList = ParameterErrorList;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// シリアライズを行う。
        /// </summary>
        /// <returns>シリアライズ文字列</returns>
        public string XmlSerialize()
        {
            // Hands the whole job to DataModelsBase.XmlSerialize; nothing is added or changed on
            // the way.
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズを行う(XMLファイル読込み）。
        /// </summary>
        /// <param name="s">デシリアライズを行うシリアライズ文字列</param>
        /// <returns>デシリアライズ後インスタンス</returns>
        public ParameterError XmlDeserialize(string s)
        {
            // The base result is cast to ParameterError, so an object of any other type from the
            // base deserializer throws InvalidCastException here instead of yielding null.
            return (ParameterError)base.XmlDeserialize(s);
        }

        /// <summary>
        /// インスタンスのコピーを生成する。
        /// </summary>
        /// <returns>インスタンスのコピー</returns>
        public ParameterError Clone()
        {
            // The copy starts from the default constructor and is then overwritten through the
            // public properties, so all three fields end up matching this instance.
            ParameterError copy = new ParameterError();
            copy.ErrorCode = this.ErrorCode;
            copy.ElementName = this.ElementName;
            // Only the reference is assigned, so the original and the copy share one
            // ParameterErrorList, and a change made to that list through either one shows in both.
            copy.ParameterErrorList = this.ParameterErrorList;

            return copy;
        }

        /// <summary>
        /// 比較を行う
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true：等しい、false：等しくない</returns>
        public bool Equals(ParameterError obj)
        {
            // A null argument skips every check and reaches the final return false.
            if (null != obj)
            {
                // The error code is compared first, so a code mismatch returns false before any
                // name or list is looked at.
                if (!obj.ErrorCode.Equals(m_ErrorCode))
                {
                    return false;
                }
                // These three checks treat two null names as equal and a null against a non-null
                // as unequal; two non-null names are compared with string.Equals, which is ordinal
                // and case-sensitive. Example: null against "Item" returns false here, and "Item"
                // against "item" returns false at the inner check.
                if ( null == m_ElementName && null != obj.ElementName )
                {
                    return false;
                }
                if ( null != m_ElementName && null == obj.ElementName )
                {
                    return false;
                }
                if (null != m_ElementName && null != obj.ElementName )
                {
                    if (!obj.ElementName.Equals(m_ElementName))
                    {
                        return false;
                    }
                }
                // The nested list follows the same null rules as the name: both null counts as a
                // match, and exactly one null counts as a mismatch.
                if (null == m_ParameterErrorList && null != obj.ParameterErrorList)
                {
                    return false;
                }
                if (null != m_ParameterErrorList && null == obj.ParameterErrorList)
                {
                    return false;
                }
                if (null != m_ParameterErrorList && null != obj.ParameterErrorList)
                {
                    // When both lists exist, the outcome rests on ParameterErrorList's own Equals,
                    // called on the argument's list with this instance's list as the parameter.
                    if (!obj.ParameterErrorList.Equals(m_ParameterErrorList))
                    {
                        return false;
                    }
                }

                // Reached only when the code, the name and the nested list all matched.
                return true;
            }
            return false;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// バリデートエラーコードプロパティ。
        /// </summary>
        public ErrorCodes ErrorCode
        {
            // The setter stores any value without a range check, so even an integer cast to
            // ErrorCodes that names no member is kept as is.
            get
            {
                return m_ErrorCode;
            }
            set
            {
                m_ErrorCode = value;
            }
        }

        /// <summary>
        /// 要素名プロパティ。
        /// </summary>
        public string ElementName
        {
            get
            {
                return m_ElementName;
            }
            set
            {
                m_ElementName = value;
            }
        }

        /// <summary>
        /// ParameterErrorListプロパティ。
        /// </summary>
        public ParameterErrorList ParameterErrorList
        {
            // Null means the error carries no nested detail. The getter hands back the stored
            // instance itself, so callers can change it in place.
            get
            {
                return m_ParameterErrorList;
            }
            set
            {
                m_ParameterErrorList = value;
            }
        }
        #endregion
    }
}
