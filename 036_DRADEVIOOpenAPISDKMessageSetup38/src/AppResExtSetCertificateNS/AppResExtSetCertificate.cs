/*
 * Holds the fields of a set-certificate response as a DataModelsBase data model. It carries a
 * function version and a result as nested objects, plus a reboot type, a file name, a signed-form
 * string and a stream. Serialization calls go to the base class and only narrow the return type.
 * Clone clones the nested objects when present and copies the remaining references, so a copy
 * shares the stream with its source. Equals compares members in declaration order until one
 * differs, and the XmlIgnore stream is left out by XmlSerializer.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetCertificateNS
{
  /// <summary>
  /// AppResExtSetCertificateAPIの応答を扱うクラスです。
  /// </summary>
    public class AppResExtSetCertificate : DataModelsBase
    {
        /// <summary>
        /// APIの機能バージョン番号を意味するFunctionVersionクラスのインスタンスです。
        /// </summary>
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// 処理結果を意味するResultクラスのインスタンスです。
        /// </summary>
        private Common.ResultNS.Result m_Result;
        /// <summary>
        /// 再起動の種類を意味するRebootType要素の情報です。
        /// </summary>
        private string m_RebootType;
        /// <summary>
        /// ファイル名を意味するFileName情報です。
        /// </summary>
        private string m_FileName;
        /// <summary>
        /// 署名フォームを意味するSignedForm情報です。
        /// </summary>
        private string m_theSignedForm;
        /// <summary>
        /// ファイルストリームを意味するFileStreamクラスのインスタンスです。
        /// </summary>
        private System.IO.Stream m_FileStream;

        /// <summary>
        /// データモデル情報を初期化するコンストラクタです。
        /// </summary>
        public AppResExtSetCertificate()
        {
            // Only the nested objects are set explicitly, but the strings and the stream are null
            // by default too, so a new instance carries no result.
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// 本インスタンスで保持しているデータモデルの情報を、XML形式の文字列にして返します。
        /// </summary>
        /// <returns>XML形式の文字列</returns>
        public new string XmlSerialize()
        {
            // This hides the base method with new and forwards to it unchanged. A call made
            // through a DataModelsBase reference reaches the base method directly.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 指定されたXML形式の文字列を、本インスタンスのデータカテゴリで保持しているデータモデルクラスのインスタンスに変換します。
        /// </summary>
        /// <param name="s">XML形式の文字列</param>
        /// <returns>変換後の本インスタンスのデータカテゴリのコレクションクラスのインスタンス</returns>
        public new AppResExtSetCertificate XmlDeserialize(string s)
        {
            // A null base result passes through as null, while an object of any other type makes
            // the cast throw InvalidCastException.
            return (AppResExtSetCertificate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クラスの内容をコピーしたものを返します。
        /// </summary> 
        public AppResExtSetCertificate Clone()
        {
            // Nested members stay null in the copy when the source has none, because the new
            // instance starts with them null.
            AppResExtSetCertificate obj = new AppResExtSetCertificate();
            if (m_FunctionVersion != null)
            {
                obj.FunctionVersion = m_FunctionVersion.Clone();
            }
            if (m_Result != null)
            {
                obj.Result = m_Result.Clone();
            }
            // The strings are shared by reference, which is enough because strings are immutable.
            obj.RebootType = m_RebootType;
            obj.FileName = m_FileName;
            obj.theSignedForm = m_theSignedForm;
            // The stream reference is shared, not duplicated, so consuming or disposing it through
            // the copy affects the original.
            obj.FileStream = m_FileStream;
            return obj;
        }

        /// <summary>
        /// クラスの内容が同じかどうかを返します。
        /// </summary> 
        public bool Equals(AppResExtSetCertificate obj)
        {
            // A null argument gives false. Members are compared in declaration order, first for a
            // one-sided null and then by value, and the first mismatch returns false. This
            // overload is not used by object.Equals or GetHashCode.
            if (obj != null)
            {
                if ((this.m_FunctionVersion == null && obj.FunctionVersion != null)
                   || (this.m_FunctionVersion != null && obj.FunctionVersion == null))
                {
                    return false;
                }
                if (this.m_FunctionVersion != null && obj.FunctionVersion != null && !obj.FunctionVersion.Equals(m_FunctionVersion))
                {
                    return false;
                }
                if ((this.m_Result == null && obj.Result != null)
                   || (this.m_Result != null && obj.Result == null))
                {
                    return false;
                }
                // The result comparison is left to Result.Equals, called on the argument's member.
                if (this.m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result))
                {
                    return false;
                }
                if ((this.m_RebootType == null && obj.RebootType != null)
                   || (this.m_RebootType != null && obj.RebootType == null))
                {
                    return false;
                }
                // RebootType is compared ordinally and case-sensitively, so values that differ
                // only in case are unequal.
                if (this.m_RebootType != null && obj.RebootType != null && !obj.RebootType.Equals(m_RebootType))
                {
                    return false;
                }
                if ((this.m_FileName == null && obj.FileName != null)
                   || (this.m_FileName != null && obj.FileName == null))
                {
                    return false;
                }
                if (this.m_FileName != null && obj.FileName != null && !obj.FileName.Equals(m_FileName))
                {
                    return false;
                }
                if ((this.m_theSignedForm == null && obj.theSignedForm != null)
                   || (this.m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return false;
                }
                if (this.m_theSignedForm != null && obj.theSignedForm != null && !obj.theSignedForm.Equals(m_theSignedForm))
                {
                    return false;
                }
                if ((this.m_FileStream == null && obj.FileStream != null)
                   || (this.m_FileStream != null && obj.FileStream == null))
                {
                    return false;
                }
                // Stream does not override Equals, so unless a derived type does, only the same
                // stream instance matches. A clone passes because it shares the reference.
                if (this.m_FileStream != null && obj.FileStream != null && !obj.FileStream.Equals(m_FileStream))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// APIの機能バージョン番号を意味するFunctionVersionクラスのインスタンスを取得・設定します。
        /// </summary>
	    public Common.FunctionVersionNS.FunctionVersion FunctionVersion
	    {
		    get { return m_FunctionVersion;}
		    set { m_FunctionVersion = value;}
	    }
        /// <summary>
        /// 処理結果を意味するResultクラスのインスタンスを取得・設定します。
        /// </summary>
	    public Common.ResultNS.Result Result
	    {
		    get { return m_Result;}
		    set { m_Result = value;}
	    }
        /// <summary>
        /// 再起動の種類を意味するRebootType要素の情報を取得・設定します。
        /// </summary>
	    public string RebootType
	    {
		    get { return m_RebootType;}
		    set { m_RebootType = value;}
	    }
        /// <summary>
        /// ファイル名を意味するFileName情報を取得・設定します。
        /// </summary>
	    public string FileName
	    {
		    get { return m_FileName;}
		    set { m_FileName = value;}
	    }
        /// <summary>
        /// 署名フォームを意味するSignedForm情報を取得・設定します。
        /// </summary>
	    public string theSignedForm
	    {
		    get { return m_theSignedForm;}
		    set { m_theSignedForm = value;}
	    }
        /// <summary>
        /// ファイルストリームを意味するFileStreamクラスのインスタンスを取得・設定します。
        /// </summary>
        [XmlIgnore]
        public System.IO.Stream FileStream
        {
            get { return m_FileStream; }
            // [XmlIgnore] makes XmlSerializer skip this property, so the stream is never written
            // to or read from the XML.
            set { m_FileStream = value; }
        }
    }
}
