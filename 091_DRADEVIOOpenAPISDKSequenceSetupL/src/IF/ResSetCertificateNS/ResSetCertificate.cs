/*
 * Holds a processing result: a nested Result, string values for reboot type and certificate
 * creation, a certificate identifier, a file name, a signed-form marker and a Stream of file data.
 * XmlSerialize and XmlDeserialize pass straight through to DataModelsBase. Clone copies the nested
 * Result through its own Clone but shares the same Stream object. Equals checks the eight members
 * in declaration order and stops at the first mismatch.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetCertificateNS
{
    /// <summary>
    /// 処理結果
    /// </summary>
    public class ResSetCertificate : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        #region フィールド

        /// <summary>
        /// Null until assigned; the constructor sets it explicitly. Clone and Equals both handle
        /// the null case before touching it.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result m_Result;
        private string m_RebootType;
        private string m_CertificateCreateID;
        private string m_CertificateCreateState;
        private string m_CertificateID;
        private string m_FileName;
        private string m_theSignedForm;
        /// <summary>
        /// Nothing here opens or disposes this stream, and Clone passes the same reference on.
        /// </summary>
        private System.IO.Stream m_FileStream;

        #endregion フィールド

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResSetCertificate()
        {
            m_Result = null;
        }

        /// <summary>
        /// シリアライズ
        /// </summary>
        /// <returns>XMLデータ</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// デシリアライズ
        /// </summary>
        /// <param name="s">ResSetCertificateのXMLデータ</param>
        /// <returns>ResSetCertificateクラスのオブジェクト</returns>
        public ResSetCertificate XmlDeserialize(string s)
        {
            // The base result is cast to ResSetCertificate. A null result stays null, while an
            // object of another type makes the cast throw InvalidCastException.
            return (ResSetCertificate)base.XmlDeserialize(s);
        }

        /// <summary>
        /// SDK IF Copy
        /// </summary>
        /// <returns>ResSetCertificate</returns>
        public ResSetCertificate Clone()
        {
            ResSetCertificate _clone = new ResSetCertificate();

            // 処理結果
            if (m_Result != null)
            {
                // The clone receives what Result.Clone returns instead of the source's reference.
                _clone.Result = m_Result.Clone();
            }

            _clone.RebootType = m_RebootType;

            _clone.CertificateCreateID = m_CertificateCreateID;

            _clone.CertificateCreateState = m_CertificateCreateState;

            _clone.CertificateID = m_CertificateID;

            _clone.FileName = m_FileName;

            _clone.theSignedForm = m_theSignedForm;

            // Only the reference is copied, so the original and the clone hold one Stream. Reading
            // through either moves the position the other sees next.
            _clone.FileStream = m_FileStream;

            return _clone;
        }

        /// <summary>
        /// 等価比較(引数なし:Object)
        /// </summary>
        /// <param name="obj">比較対象のオブジェクト</param>
        /// <returns>true:一致 false:不一致</returns>
        public bool Equals(ResSetCertificate obj)
        {
            // This overloads rather than overrides object.Equals, so it only runs for a
            // ResSetCertificate-typed argument. A null argument returns false. For each member, a
            // null on one side only fails, two nulls pass, and non-null values are compared with
            // Equals.
            if (obj != null)
            {
                // 処理結果
                // 相互にnullはない、かつ、不一致
                if ((m_Result == null && obj.Result != null) ||
                    (m_Result != null && obj.Result == null))
                {
                    return false;
                }
                // Uses the nested Result type's Equals on the argument's object, so that type's
                // rules decide this member.
                if (m_Result != null && obj.Result != null && !obj.Result.Equals(m_Result))
                {
                    return false;
                }

                // 再起動指示
                if ((m_RebootType == null && obj.RebootType != null) ||
                    (m_RebootType != null && obj.RebootType == null))
                {
                    return false;
                }
                if (m_RebootType != null && obj.RebootType != null && !obj.RebootType.Equals(m_RebootType))
                {
                    return false;
                }

                // CertificateCreateID
                if ((m_CertificateCreateID == null && obj.CertificateCreateID != null) ||
                    (m_CertificateCreateID != null && obj.CertificateCreateID == null))
                {
                    return false;
                }
                if (m_CertificateCreateID != null && obj.CertificateCreateID != null && !obj.CertificateCreateID.Equals(m_CertificateCreateID))
                {
                    return false;
                }

                // CertificateCreateState
                if ((m_CertificateCreateState == null && obj.CertificateCreateState != null) ||
                    (m_CertificateCreateState != null && obj.CertificateCreateState == null))
                {
                    return false;
                }
                if (m_CertificateCreateState != null && obj.CertificateCreateState != null && !obj.CertificateCreateState.Equals(m_CertificateCreateState))
                {
                    return false;
                }

                // CertificateID
                if ((m_CertificateID == null && obj.CertificateID != null) ||
                    (m_CertificateID != null && obj.CertificateID == null))
                {
                    return false;
                }
                if (m_CertificateID != null && obj.CertificateID != null && !obj.CertificateID.Equals(m_CertificateID))
                {
                    return false;
                }

                // FileName
                if ((m_FileName == null && obj.FileName != null) ||
                    (m_FileName != null && obj.FileName == null))
                {
                    return false;
                }
                if (m_FileName != null && obj.FileName != null && !obj.FileName.Equals(m_FileName))
                {
                    return false;
                }

                // SignedForm（署名前後区分）
                if ((m_theSignedForm == null && obj.theSignedForm != null) ||
                    (m_theSignedForm != null && obj.theSignedForm == null))
                {
                    return false;
                }
                if (m_theSignedForm != null && obj.theSignedForm != null && !obj.theSignedForm.Equals(m_theSignedForm))
                {
                    return false;
                }

                // FileStream
                if ((m_FileStream == null && obj.FileStream != null) ||
                    (m_FileStream != null && obj.FileStream == null))
                {
                    return false;
                }
                // Stream does not override Equals, so unless the runtime stream type does, two
                // non-null streams match only when they are the same instance. A clone passes
                // because it holds the same reference, but two separate streams with identical
                // contents do not.
                if (m_FileStream != null && obj.FileStream != null && !obj.FileStream.Equals(m_FileStream))
                {
                    return false;
                }

                // Reached only when all eight members matched or were pairwise null.
                return true;
            }
            return false;
        }
        /// <summary>
        /// 処理結果
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS.Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }
        /// <summary>
        /// 再起動指示
        /// </summary>
        public string RebootType
        {
            get { return m_RebootType; }
            set { m_RebootType = value; }
        }
        /// <summary>
        /// 証明書作成識別
        /// </summary>
        public string CertificateCreateID
        {
            get { return m_CertificateCreateID; }
            set { m_CertificateCreateID = value; }
        }
        /// <summary>
        /// 証明書作成状態
        /// </summary>
        public string CertificateCreateState
        {
            get { return m_CertificateCreateState; }
            set { m_CertificateCreateState = value; }
        }
        /// <summary>
        /// 証明書識別子
        /// </summary>
        public string CertificateID
        {
            get { return m_CertificateID; }
            set { m_CertificateID = value; }
        }
        /// <summary>
        /// ファイル名
        /// </summary>
        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }
        /// <summary>
        /// 署名前後区分
        /// </summary>
        public string theSignedForm
        {
            get { return m_theSignedForm; }
            set { m_theSignedForm = value; }
        }
        /// <summary>
        /// ファイルデータ
        /// </summary>
        [XmlIgnore]
        public System.IO.Stream FileStream
        {
            // XmlIgnore makes XmlSerializer skip this property, so a stream does not survive a
            // round trip through that serializer and is null on an object it creates.
            get { return m_FileStream; }
            set { m_FileStream = value; }
        }
    }
}
