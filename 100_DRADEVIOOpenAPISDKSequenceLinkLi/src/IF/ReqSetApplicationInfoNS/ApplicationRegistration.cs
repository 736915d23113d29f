/*
 * Holds a single string, No, for a set request. Clone copies it to a new instance. Equals matches
 * only two nulls or two identical strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS
{
    /// <summary>
    /// アプリケーション登録情報要求データを設定する場合に使用するクラスです。
    /// <ul type="bullet">
    /// <li>要求データ作成用です。</li>
    /// </ul>
    /// </summary>
    public class ApplicationRegistration
	{
        #region メンバ変数宣言
		private String m_No;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// アプリケーション登録情報要求データを設定する場合に使用するクラス[ApplicationRegistration]の初期化処理を行います。
        /// </summary>
		public ApplicationRegistration()
		{

		}
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 複製を作成
        /// </summary>
        /// <returns>複製</returns>
        public ApplicationRegistration Clone()
		{
			ApplicationRegistration obj = new ApplicationRegistration();
			
			// Strings are immutable, so the shared reference keeps the clone independent.
			obj.No = this.m_No;
			
			return obj;
		}
		
		/// <summary>
		/// 自インスタンスと引数で渡したクラスのインスタンスの内容を比較し、一致しているかを判定します。
		/// </summary>
		/// <param name="obj">自インスタンスと比較するクラスのインスタンス</param>
		/// <returns>true:一致している、false:一致していない</returns>
		public Boolean Equals(ApplicationRegistration obj)
		{
			// 引数がnullの時、不一致
			if (obj == null)
				return false;
			
			// 文字列型プロパティ
			if (((m_No != null) && (obj.No == null)) || ((m_No == null) && (obj.No != null)))
				return false;
			if (m_No != null && obj.No != null)
			{
				// No is compared as text, not as a number. "01" and "1" differ, and so do strings
				// that differ only in case.
				if (!obj.No.Equals(this.m_No))
					return false;
			}
			
			// すべて一致している場合、trueを返す
			return true;
		}
        #endregion

        #region プロパティ
        /// <summary>
        /// Noを取得または設定します。
        /// </summary>
        public String No{
			get {return this.m_No;}
			set {this.m_No = value;}
		}
        #endregion
    }
}
