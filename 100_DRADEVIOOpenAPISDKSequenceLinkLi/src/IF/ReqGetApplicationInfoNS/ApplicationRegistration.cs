/*
 * Carries one string, the target node, for a get request. Clone copies it into a new instance.
 * Equals treats two nulls as equal and a null against a non-null as different.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS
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
		/// <summary>
		/// Null by default, and Equals treats null as its own value, equal only to another null.
		/// </summary>
		private String m_Node;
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
			
			// Strings are immutable, so sharing the reference gives an independent copy in effect.
			obj.Node = this.m_Node;
			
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
			if (((m_Node != null) && (obj.Node == null)) || ((m_Node == null) && (obj.Node != null)))
				return false;
			if (m_Node != null && obj.Node != null)
			{
				// String.Equals here is ordinal and case-sensitive, so "a" and "A" differ. It runs
				// only when both sides are non-null.
				if (!obj.Node.Equals(this.m_Node))
					return false;
			}
			
			// すべて一致している場合、trueを返す
			return true;
		}
        #endregion

        #region プロパティ
        /// <summary>
        /// 取得(作成)対象Nodeを取得または設定します。
        /// <ul type="bullet">
        /// <li>取得(作成)対象のNode(アプリケーション登録情報を取得するツリーノード)を設定します。</li>
        /// </ul>
        /// </summary>
        public String Node{
			get {return this.m_Node;}
			set {this.m_Node = value;}
		}
        #endregion
    }
}
