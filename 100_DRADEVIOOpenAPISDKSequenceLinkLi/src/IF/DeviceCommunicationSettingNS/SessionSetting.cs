/*
 * Holds two request settings, a flag and a 64-bit timer value. Clone copies both fields into a new
 * instance, and Equals returns true only when both match.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// セッション情報取得要求時に更新セッションタイマー時間を指定するときに使用するクラスです。
    /// <ul type="bullet">
    /// <li>要求データ作成用です。</li>
    /// </ul>
    /// </summary>
    public class SessionSetting
	{
        #region メンバ変数宣言
		/// <summary>
		/// Both fields start at their defaults, false and 0, because the constructor sets nothing.
		/// </summary>
		private Boolean m_AutoNumberSetting;
		private Int64 m_ConfirmSessionTimer;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 初期化処理を行います。
        /// </summary>
		public SessionSetting()
		{

		}
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 自インスタンスの複製を作成します。
        /// </summary>
        /// <returns>自インスタンスの複製</returns>
        public SessionSetting Clone()
		{
			SessionSetting obj = new SessionSetting();
			
			// Both fields are value types, so the copy shares nothing with the original.
			obj.AutoNumberSetting = this.m_AutoNumberSetting;
			obj.ConfirmSessionTimer = this.m_ConfirmSessionTimer;
			
			return obj;
		}
		
		/// <summary>
		/// 自インスタンスと引数で渡したクラスのインスタンスの内容を比較し、一致しているかを判定します。
		/// </summary>
		/// <param name="obj">自インスタンスと比較するクラスのインスタンス</param>
		/// <returns>true:一致している、false:一致していない</returns>
		public Boolean Equals(SessionSetting obj)
		{
			// 引数がnullの時、不一致
			if (obj == null)
				return false;
			
			// 各プロパティの値を比較
			if (!obj.AutoNumberSetting.Equals(this.m_AutoNumberSetting))
				return false;
			// Int64.Equals compares exact values, so 60 and 61 differ. This overload is picked
			// only for an argument typed as SessionSetting; object.Equals still compares
			// references.
			if (!obj.ConfirmSessionTimer.Equals(this.m_ConfirmSessionTimer))
				return false;
			
			// すべて一致している場合、trueを返す
			return true;
		}
        #endregion
		
		#region プロパティ
		/// <summary>
		/// 自動番号割り振り機能の設定値を設定または取得します。
		/// </summary>
		public Boolean AutoNumberSetting{
			get {return this.m_AutoNumberSetting;}
			set {this.m_AutoNumberSetting = value;}
		}
		
		/// <summary>
		/// 更新セッションタイマー時間(単位：秒)を設定または取得します。
		/// </summary>
		public Int64 ConfirmSessionTimer{
			get {return this.m_ConfirmSessionTimer;}
			set {this.m_ConfirmSessionTimer = value;}
		}
		
		#endregion
		
	}
}
