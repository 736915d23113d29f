/*
 * Request model for registering application information. It has four object parts: a function
 * version, an application registration entry, user information and an operation setting. It also
 * has a file name, a signed form string and a binary stream to send. The XML text comes from the
 * DataModelsBase base class, and the stream is marked XmlIgnore, so it is left out of that text.
 * Clone copies the four object parts through their Clone methods but shares the file name, the
 * form and the stream. Equals checks all seven members in order.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Util.Log;
using DRADEVIO.OpenAPISDK.CommonLibrary.Util.UniqueCheck;
using System.IO;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.OperationRequestNS;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.OptionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ControlItemNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;


namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS
{
	/// <summary>
	/// アプリケーション情報登録[Req]を保持するクラスです。
	/// <ul type="bullet">
	/// <li>要求データ作成用です。</li>
	/// </ul>
	/// </summary>
	public class ReqSetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
        #region メンバ変数宣言
		/// <summary>
		/// These fields hold whatever instance the setter received; Clone is the only place they
		/// are copied.
		/// </summary>
		private FunctionVersion m_FunctionVersion;
		private ApplicationRegistration m_ApplicationRegistration;
		private User m_User;
		private SetOperationRequest m_SetOperationRequest;
		/// <summary>
		/// The constructor does not reset these three, but they start as null anyway as
		/// reference-type fields.
		/// </summary>
		private String m_FileName;
		private String m_theSignedForm;
		/// <summary>
		/// The stream is owned by the caller: nothing here opens, rewinds or disposes it.
		/// </summary>
		private Stream m_FileStream;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 初期化処理を行います。
        /// </summary>
		public ReqSetApplicationInfo()
		{
			m_FunctionVersion = null;
			m_ApplicationRegistration = null;
			m_User = null;
			m_SetOperationRequest = null;
		}
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 自インスタンスをシリアライズしたストリング情報を取得します。
        /// </summary>
        /// <returns>シリアライズしたストリング情報</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLをデシリアライズする
        /// </summary>
        /// <param name="s">デシリアライズするXML</param>
        /// <returns>内部要素にデシリアライズしたデータが格納されたReqSetApplicationInfo型のインスタンス</returns>
        public ReqSetApplicationInfo XmlDeserialize(string s)
        {
            // The base result is cast to this type, so an InvalidCastException follows if the base
            // returns another type. A null result stays null.
            return (ReqSetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// 自インスタンスの複製を作成します。
        /// </summary>
        /// <returns>自インスタンスの複製</returns>
        public ReqSetApplicationInfo Clone()
		{
			ReqSetApplicationInfo obj = new ReqSetApplicationInfo();
			
			if (m_FunctionVersion != null)
			{
				obj.FunctionVersion =  this.m_FunctionVersion.Clone();
			}
			if (m_ApplicationRegistration != null)
			{
				obj.ApplicationRegistration =  this.m_ApplicationRegistration.Clone();
			}
			if (m_User != null)
			{
				obj.User =  this.m_User.Clone();
			}
			if (m_SetOperationRequest != null)
			{
				obj.SetOperationRequest =  this.m_SetOperationRequest.Clone();
			}
			
			// Strings are immutable, so sharing them is harmless.
			obj.FileName = this.m_FileName;
			obj.theSignedForm = this.m_theSignedForm;
			// Only the reference is copied. The original and the clone read from the same stream,
			// so reading through one moves the position the other sees, and disposing it affects
			// both.
			obj.FileStream = this.m_FileStream;
			
			return obj;
		}
		
		/// <summary>
		/// 自インスタンスと引数で渡したクラスのインスタンスの内容を比較し、一致しているかを判定します。
		/// </summary>
		/// <param name="obj">自インスタンスと比較するクラスのインスタンス</param>
		/// <returns>true:一致している、false:一致していない</returns>
		public Boolean Equals(ReqSetApplicationInfo obj)
		{
			// 引数がnullの時、不一致
			if (obj == null)
				return false;
			

			// 各プロパティの値を比較
			// クラスプロパティ
			if (((m_FunctionVersion != null) && (obj.FunctionVersion == null)) || ((m_FunctionVersion == null) && (obj.FunctionVersion != null)))
				return false;
			if (m_FunctionVersion != null && obj.FunctionVersion != null)
			{
				if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
					return false;
			}
			if (((m_ApplicationRegistration != null) && (obj.ApplicationRegistration == null)) || ((m_ApplicationRegistration == null) && (obj.ApplicationRegistration != null)))
				return false;
			if (m_ApplicationRegistration != null && obj.ApplicationRegistration != null)
			{
				if (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration))
					return false;
			}
			if (((m_User != null) && (obj.User == null)) || ((m_User == null) && (obj.User != null)))
				return false;
			if (m_User != null && obj.User != null)
			{
				if (!obj.User.Equals(this.m_User))
					return false;
			}
			if (((m_SetOperationRequest != null) && (obj.SetOperationRequest == null)) || ((m_SetOperationRequest == null) && (obj.SetOperationRequest != null)))
				return false;
			if (m_SetOperationRequest != null && obj.SetOperationRequest != null)
			{
				// SetOperationRequest.Equals compares its single Value string ordinally.
				if (!obj.SetOperationRequest.Equals(this.m_SetOperationRequest))
					return false;
			}
			// 文字列型プロパティ
			if (((m_FileName != null) && (obj.FileName == null)) || ((m_FileName == null) && (obj.FileName != null)))
				return false;
			if (m_FileName != null && obj.FileName != null)
			{
				// File names are compared case-sensitively, so "A.txt" and "a.txt" differ.
				if (!obj.FileName.Equals(this.m_FileName))
					return false;
			}
			// 文字列型プロパティ
			if (((m_theSignedForm != null) && (obj.theSignedForm == null)) || ((m_theSignedForm == null) && (obj.theSignedForm != null)))
				return false;
			if (m_theSignedForm != null && obj.theSignedForm != null)
			{
				if (!obj.theSignedForm.Equals(this.m_theSignedForm))
					return false;
			}
			
			// FileStream takes part in Equals even though it is left out of the XML. Two requests
			// that serialize to the same text can still be unequal.
			if (((m_FileStream != null) && (obj.FileStream == null)) || ((m_FileStream == null) && (obj.FileStream != null)))
				return false;
			
			if (m_FileStream != null && obj.FileStream != null)
			{
				// Stream types that do not override Equals compare by reference here. Two separate
				// streams holding the same bytes are unequal, while requests that share one stream
				// object pass this check.
				if (!obj.FileStream.Equals(this.m_FileStream))
					return false;
			}
			
			// すべて一致している場合、trueを返す
			return true;
		}
        #endregion
		
		#region プロパティ
		/// <summary>
		/// 機能バージョン情報を設定または取得します。
		/// </summary>
		public FunctionVersion FunctionVersion{
			get {return this.m_FunctionVersion;}
			set {this.m_FunctionVersion = value;}
		}
		
		/// <summary>
		/// アプリケーション登録情報を設定または取得します。
		/// </summary>
		public ApplicationRegistration ApplicationRegistration{
			get {return this.m_ApplicationRegistration;}
			set {this.m_ApplicationRegistration = value;}
		}
		
		/// <summary>
		/// ユーザー情報を設定または取得します。
		/// </summary>
		public User User{
			get {return this.m_User;}
			set {this.m_User = value;}
		}
		
		/// <summary>
		/// 動作設定要求情報を設定または取得します。
		/// </summary>
		public SetOperationRequest SetOperationRequest{
			get {return this.m_SetOperationRequest;}
			set {this.m_SetOperationRequest = value;}
		}
		
		/// <summary>
		/// ファイル名を設定または取得します。
		/// </summary>
		public String FileName{
			get {return this.m_FileName;}
			set {this.m_FileName = value;}
		}
		
		/// <summary>
		/// 署名済みフォーム情報を設定または取得します。
		/// </summary>
		public String theSignedForm{
			get {return this.m_theSignedForm;}
			set {this.m_theSignedForm = value;}
		}
		
		/// <summary>
		/// 送信バイナリを設定または取得します。
		/// </summary>
		[XmlIgnore()]
		public Stream FileStream{
			// Without XmlIgnore, XmlSerializer would try to map the abstract Stream type, which it
			// cannot do.
			get {return this.m_FileStream;}
			set {this.m_FileStream = value;}
		}
		#endregion
		
	}
}
