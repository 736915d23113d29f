/*
 * Request model for getting application information. It has four optional parts: a function
 * version, an application registration entry, device information and user information, each null
 * until set. XML conversion is passed to the DataModelsBase base class. Clone and Equals go
 * through the four parts in a fixed order and hand each non-null part to that part's own Clone or
 * Equals. A part left null stays null in a clone and matches only another null in Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Util.Log;
using DRADEVIO.OpenAPISDK.CommonLibrary.Util.UniqueCheck;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.OperationRequestNS;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.OptionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ControlItemNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;


namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS
{
	/// <summary>
	/// アプリケーション情報取得[Req]を保持するクラスです。
	/// <ul type="bullet">
	/// <li>要求データ作成用です。</li>
	/// </ul>
	/// </summary>
	public class ReqGetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
        #region メンバ変数宣言
		/// <summary>
		/// Each field holds the object handed to its setter, not a copy; only Clone copies them.
		/// </summary>
		private FunctionVersion m_FunctionVersion;
		private ApplicationRegistration m_ApplicationRegistration;
		private DeviceInformation m_DeviceInformation;
		private User m_User;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 初期化処理を行います。
        /// </summary>
		public ReqGetApplicationInfo()
		{
			m_FunctionVersion = null;
			m_ApplicationRegistration = null;
			m_DeviceInformation = null;
			m_User = null;
		}
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 自インスタンスをシリアライズしたストリング情報を取得します。
        /// </summary>
        /// <returns>シリアライズしたストリング情報</returns>
        public string XmlSerialize()
        {
            // The result comes straight from the base class implementation, with nothing added
            // here.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLをデシリアライズする
        /// </summary>
        /// <param name="s">デシリアライズするXML</param>
        /// <returns>内部要素にデシリアライズしたデータが格納されたReqGetApplicationInfo型のインスタンス</returns>
        public ReqGetApplicationInfo XmlDeserialize(string s)
        {
            // The base result is cast to this type, so an InvalidCastException follows if the base
            // returns an object of another type. A null result passes through as null.
            return (ReqGetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// 自インスタンスの複製を作成します。
        /// </summary>
        /// <returns>自インスタンスの複製</returns>
        public ReqGetApplicationInfo Clone()
		{
			ReqGetApplicationInfo obj = new ReqGetApplicationInfo();
			
			if (m_FunctionVersion != null)
			{
				// FunctionVersion.Clone decides how deep this copy goes. The other three parts are
				// copied field by field by the Clone methods of their own classes in this
				// namespace.
				obj.FunctionVersion =  this.m_FunctionVersion.Clone();
			}
			if (m_ApplicationRegistration != null)
			{
				obj.ApplicationRegistration =  this.m_ApplicationRegistration.Clone();
			}
			if (m_DeviceInformation != null)
			{
				obj.DeviceInformation =  this.m_DeviceInformation.Clone();
			}
			if (m_User != null)
			{
				obj.User =  this.m_User.Clone();
			}
			
			// A part that is null here stays null in the new instance, as the constructor left it.
			return obj;
		}
		
		/// <summary>
		/// 自インスタンスと引数で渡したクラスのインスタンスの内容を比較し、一致しているかを判定します。
		/// </summary>
		/// <param name="obj">自インスタンスと比較するクラスのインスタンス</param>
		/// <returns>true:一致している、false:一致していない</returns>
		public Boolean Equals(ReqGetApplicationInfo obj)
		{
			// 引数がnullの時、不一致
			if (obj == null)
				return false;
			

			// 各プロパティの値を比較
			// クラスプロパティ
			if (((m_FunctionVersion != null) && (obj.FunctionVersion == null)) || ((m_FunctionVersion == null) && (obj.FunctionVersion != null)))
				return false;
			// The check above has ruled out exactly one side being null, so this block runs only
			// when both are set. The order of the four checks affects only which mismatch is found
			// first, not the result.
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
			if (((m_DeviceInformation != null) && (obj.DeviceInformation == null)) || ((m_DeviceInformation == null) && (obj.DeviceInformation != null)))
				return false;
			if (m_DeviceInformation != null && obj.DeviceInformation != null)
			{
				if (!obj.DeviceInformation.Equals(this.m_DeviceInformation))
					return false;
			}
			if (((m_User != null) && (obj.User == null)) || ((m_User == null) && (obj.User != null)))
				return false;
			if (m_User != null && obj.User != null)
			{
				// User.Equals compares Name and then GUID, both as ordinal strings.
				if (!obj.User.Equals(this.m_User))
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
		/// デバイス情報を設定または取得します。
		/// </summary>
		public DeviceInformation DeviceInformation{
			get {return this.m_DeviceInformation;}
			set {this.m_DeviceInformation = value;}
		}
		
		/// <summary>
		/// ユーザー情報を設定または取得します。
		/// </summary>
		public User User{
			get {return this.m_User;}
			set {this.m_User = value;}
		}
		#endregion
		
	}
}
