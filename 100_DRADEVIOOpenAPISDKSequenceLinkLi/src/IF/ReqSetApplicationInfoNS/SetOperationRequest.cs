/*
 * Holds one Value string for an operation setting request. Clone copies it into a new instance.
 * Equals treats null as equal only to null and compares non-null values as exact strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS
{
    /// <summary>
    /// 動作設定要求情報を設定する場合に使用するクラスです。
    /// <ul type="bullet">
    /// <li>要求データ作成用です。</li>
    /// </ul>
    /// </summary>
    public class SetOperationRequest
	{
        #region メンバ変数宣言
		private String m_Value;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 動作設定要求情報を設定する場合に使用するクラス[SetOperationRequest]の初期化処理を行います。
        /// </summary>
		public SetOperationRequest()
		{

		}
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 複製を作成
        /// </summary>
        /// <returns>複製</returns>
        public SetOperationRequest Clone()
		{
			SetOperationRequest obj = new SetOperationRequest();
			
			// The string reference is shared; strings cannot change, so the copy stays
			// independent.
			obj.Value = this.m_Value;
			
			return obj;
		}
		
		/// <summary>
		/// 自インスタンスと引数で渡したクラスのインスタンスの内容を比較し、一致しているかを判定します。
		/// </summary>
		/// <param name="obj">自インスタンスと比較するクラスのインスタンス</param>
		/// <returns>true:一致している、false:一致していない</returns>
		public Boolean Equals(SetOperationRequest obj)
		{
			// 引数がnullの時、不一致
			if (obj == null)
				return false;
			
			// 文字列型プロパティ
			if (((m_Value != null) && (obj.Value == null)) || ((m_Value == null) && (obj.Value != null)))
				return false;
			if (m_Value != null && obj.Value != null)
			{
				// Ordinal and case-sensitive. Values that differ only in letter case, or by
				// trailing spaces, are unequal.
				if (!obj.Value.Equals(this.m_Value))
					return false;
			}
			
			// すべて一致している場合、trueを返す
			return true;
		}
        #endregion

        #region プロパティ
        /// <summary>
        /// Valueを取得または設定します。
        /// </summary>
        public String Value{
			get {return this.m_Value;}
			set {this.m_Value = value;}
		}
        #endregion
    }
}
