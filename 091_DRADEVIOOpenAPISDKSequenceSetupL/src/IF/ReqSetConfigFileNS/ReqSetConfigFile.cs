/*
 * Carries a request to update a configuration file: a file path, a signed-form string and an open
 * stream to the file's content. It derives from DataModelsBase and forwards XML serialization and
 * deserialization to it. The stream property is marked XmlIgnore, so an XmlSerializer leaves it
 * out of the XML and deserialized instances start with FileStream null. Clone and Equals cover all
 * three members, and the stream object is shared rather than duplicated.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetConfigFileNS
{
    /// <summary>
    /// 設定ファイル更新要求情報を保持するクラス
    /// </summary>
    public class ReqSetConfigFile : DataModelsBase
    {
        /// <summary>
        /// 設定情報ファイルのディレクトリとファイル名を取得または設定するフィールド
        /// </summary>
        private String m_FileName;

        /// <summary>
        /// 機器への申請書の付属ファイルQ-Codeの記載情報を取得または設定するフィールド
        /// </summary>
        private String m_theSignedForm;

        /// <summary>
        /// 該当ファイルのストリームを取得または設定するフィールド
        /// </summary>
        private Stream m_FileStream;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ReqSetConfigFile()
        {          
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileName">電子署名した、設定情報ファイルを更新したい設定情報ファイルの置き場となるディレクトリとファイル名で指定します。</param>
        /// <param name="theSignedForm">機器への申請書の付属ファイルQ-Codeの記載情報</param>
        /// <param name="stream">該当ファイルのFileStream</param>
        public ReqSetConfigFile(String fileName,String theSignedForm,FileStream stream)
        {
            // The parameter is typed FileStream, but the field and property accept any Stream.
            // Nothing in this class closes or disposes the stream, so that stays with the caller.
            this.m_FileName = fileName;
            this.m_theSignedForm = theSignedForm;
            this.m_FileStream = stream;
        }

        /// <summary>
        /// xmlにシリアライズ
        /// </summary>
        /// <returns>xml文字列</returns>
        public String XmlSerialize()
        {
            // Hides the base method of the same name and forwards to it, so the result is whatever
            // DataModelsBase produces for this instance.
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズ
        /// </summary>
        /// <param name="s">xml文字列</param>
        /// <returns>デシリアライズしたインスタンス</returns>
        public ReqSetConfigFile XmlDeserialize(String s)
        {
            // Called on an existing instance, not statically. The cast throws InvalidCastException
            // if the base returns an object of another type, and a null result passes through as
            // null.
            return (ReqSetConfigFile)base.XmlDeserialize(s);
        }

        /// <summary>
        /// クローンして、新インスタンスを作成します。
        /// </summary>
        /// <returns>新インスタンス</returns>
        public ReqSetConfigFile Clone()
        {
            // The clone gets the same stream object as the source, so reading from one advances
            // the Position seen through the other.
            ReqSetConfigFile cloneObj = new ReqSetConfigFile();
            cloneObj.FileName = this.m_FileName;
            cloneObj.theSignedForm = this.m_theSignedForm;
            cloneObj.FileStream = this.m_FileStream;

            return cloneObj;
        }
        
        /// <summary>
        /// 当オブジェクトが等しいかを返します。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>戻り値｜true：等しい　false：等しくない</returns>
        public bool Equals(ReqSetConfigFile obj)
        {
            // A null argument returns false. Otherwise the two strings and the stream are checked
            // in that order, and the first mismatch returns false.
            if (obj != null)
            {
                if (this.m_FileName == null && obj.FileName != null ||
                   this.m_FileName != null && obj.FileName == null) return false;
                if (this.m_FileName != null && obj.FileName != null)
                {
                    if (!obj.FileName.Equals(this.m_FileName)) return false;
                }
                if (this.m_theSignedForm == null && obj.theSignedForm != null ||
                   this.m_theSignedForm != null && obj.theSignedForm == null) return false;
                if (this.m_theSignedForm != null && obj.theSignedForm != null)
                {
                    if (!obj.theSignedForm.Equals(this.m_theSignedForm)) return false;
                }
                // The stream follows the same null rule as the strings: null on one side only is
                // unequal, and null on both sides passes.
                if (this.m_FileStream == null && obj.FileStream != null ||
                   this.m_FileStream != null && obj.FileStream == null) return false;
                if (this.m_FileStream != null && obj.FileStream != null)
                {
                    // Stream and FileStream inherit object.Equals. Two separately opened streams
                    // on the same file therefore compare unequal here, while an instance and its
                    // Clone compare equal.
                    if (!obj.FileStream.Equals(this.m_FileStream)) return false;
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// 電子署名した、設定情報ファイルを更新したい設定情報ファイルの置き場となる
        /// ディレクトリとファイル名を取得または設定します。
        /// </summary>
        public String FileName
        {
            set { this.m_FileName = value; }
            get { return this.m_FileName; }
        }

        /// <summary>
        /// 機器への申請書の付属ファイルQ-Codeの記載情報を取得または設定します。
        /// </summary>
        public String theSignedForm
        {
            set { this.m_theSignedForm = value; }
            get { return this.m_theSignedForm; }
        }

        /// <summary>
        /// 該当ファイルのストリームを取得または設定します。
        /// </summary>
        [XmlIgnore]
        public Stream FileStream
        {
            // Because of XmlIgnore, an XmlSerializer skips this property, so it must be set again
            // after deserializing if the content is needed.
            set { this.m_FileStream = value; }
            get { return this.m_FileStream; }
        }
    }
}
