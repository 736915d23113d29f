/*
 * Response model for registering application information. It holds a function version and a
 * processing result, both null until set. XML conversion is forwarded to the DataModelsBase base
 * class. Clone hands each non-null part to its own Clone. Equals checks the function version first
 * and the result second, with a null part equal only to another null.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Util.Log;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.OperationRequestNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;


namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResSetApplicationInfoNS
{
	/// <summary>
	/// アプリケーション情報登録[Res]を保持するクラスです。
	/// <ul type="bullet">
	/// <li>要求データ作成用です。</li>
	/// <li>[メソッド：XmlDeserialize]</li> 
	/// </ul>
	/// </summary>
	public class ResSetApplicationInfo : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
	{
        #region メンバ変数宣言
		/// <summary>
		/// The setters store the caller's instances directly; only Clone makes copies.
		/// </summary>
		private FunctionVersion m_FunctionVersion;
		private Result m_Result;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// アプリケーション情報登録[Res]を保持するクラス[ResSetApplicationInfo]の初期化処理を行います。
        /// </summary>
		public ResSetApplicationInfo()
		{
			// Explicit nulls match the field defaults. A fresh instance equals another fresh one
			// in Equals, since both parts are null on each side.
			m_FunctionVersion = null;
			m_Result = null;
		}
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 自インスタンスをシリアライズしたストリング情報を取得します。
        /// <ul type="bullet">
        /// <li>[アプリケーション情報登録[Res]を保持するクラス:ResSetApplicationInfo]のシリアライズ処理を行います。</li>
        /// <li>[メソッド：XmlSerialize]該当情報を参照してください。</li> 
        /// </ul>
        /// </summary>
        /// <returns>シリアライズしたストリング情報</returns>
        public string XmlSerialize()
        {
            // Nothing is added to the base output here.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLをデシリアライズする
        /// </summary>
        /// <param name="s">デシリアライズするXML</param>
        /// <returns>内部要素にデシリアライズしたデータが格納されたResSetApplicationInfo型のインスタンス</returns>
        public ResSetApplicationInfo XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base hands back another type; a null
            // result passes through as null.
            return (ResSetApplicationInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// 複製を作成
        /// </summary>
        /// <returns>複製</returns>
        public ResSetApplicationInfo Clone()
		{
			ResSetApplicationInfo obj = new ResSetApplicationInfo();
			
			if (m_FunctionVersion != null)
			{
				// How deep these copies go is decided by FunctionVersion.Clone and Result.Clone.
				obj.FunctionVersion =  this.m_FunctionVersion.Clone();
			}
			if (m_Result != null)
			{
				obj.Result =  this.m_Result.Clone();
			}
			
			// A part that is null here stays null in the copy.
			return obj;
		}
		
		/// <summary>
		/// 自インスタンスと引数で渡したクラスのインスタンスの内容を比較し、一致しているかを判定します。
		/// </summary>
		/// <param name="obj">自インスタンスと比較するクラスのインスタンス</param>
		/// <returns>true:一致している、false:一致していない</returns>
		public Boolean Equals(ResSetApplicationInfo obj)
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
			if (((m_Result != null) && (obj.Result == null)) || ((m_Result == null) && (obj.Result != null)))
				return false;
			if (m_Result != null && obj.Result != null)
			{
				// Result.Equals is called on obj's result with this result as the argument. A
				// mismatch in either part gives false.
				if (!obj.Result.Equals(this.m_Result))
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
		/// 処理結果情報を設定または取得します。
		/// </summary>
		public Result Result{
			get {return this.m_Result;}
			set {this.m_Result = value;}
		}
		#endregion
		
	}
}
