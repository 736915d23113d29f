/*
 * Carries a user's name and GUID strings for a set request. Clone copies both into a new instance.
 * Equals returns false at the first string that differs, treating null as a value that equals only
 * null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS
{
    /// <summary>
    /// ユーザー情報要求データを設定する場合に使用するクラスです。
    /// <ul type="bullet">
    /// <li>要求データ作成用です。</li>
    /// </ul>
    /// </summary>
    public class User
	{
        #region メンバ変数宣言
		private String m_Name;
		private String m_GUID;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// ユーザー情報要求データを設定する場合に使用するクラス[User]の初期化処理を行います。
        /// </summary>
		public User()
		{

		}
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 複製を作成
        /// </summary>
        /// <returns>複製</returns>
        public User Clone()
		{
			User obj = new User();
			
			// Both fields are immutable strings, so the shared references give the clone
			// independent values in effect.
			obj.Name = this.m_Name;
			obj.GUID = this.m_GUID;
			
			return obj;
		}
		
		/// <summary>
		/// 自インスタンスと引数で渡したクラスのインスタンスの内容を比較し、一致しているかを判定します。
		/// </summary>
		/// <param name="obj">自インスタンスと比較するクラスのインスタンス</param>
		/// <returns>true:一致している、false:一致していない</returns>
		public Boolean Equals(User obj)
		{
			// 引数がnullの時、不一致
			if (obj == null)
				return false;
			
			// 文字列型プロパティ
			if (((m_Name != null) && (obj.Name == null)) || ((m_Name == null) && (obj.Name != null)))
				return false;
			if (m_Name != null && obj.Name != null)
			{
				// Name is compared with ordinal, case-sensitive string equality before GUID is
				// looked at.
				if (!obj.Name.Equals(this.m_Name))
					return false;
			}
			// 文字列型プロパティ
			if (((m_GUID != null) && (obj.GUID == null)) || ((m_GUID == null) && (obj.GUID != null)))
				return false;
			if (m_GUID != null && obj.GUID != null)
			{
				// The GUID is matched as text, so different spellings of the same GUID, such as in
				// upper or lower case, do not match.
				if (!obj.GUID.Equals(this.m_GUID))
					return false;
			}
			
			// すべて一致している場合、trueを返す
			return true;
		}
        #endregion
		
		#region プロパティ
		/// <summary>
		/// ユーザー名を設定または取得します。
		/// </summary>
		public String Name{
			get {return this.m_Name;}
			set {this.m_Name = value;}
		}
		
		/// <summary>
		/// ユーザーのGUIDを設定または取得します。
		/// </summary>
		public String GUID{
			get {return this.m_GUID;}
			set {this.m_GUID = value;}
		}
		#endregion
		
	}
}
