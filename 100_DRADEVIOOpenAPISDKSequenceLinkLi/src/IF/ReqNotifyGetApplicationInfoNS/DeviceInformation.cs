/*
 * Holds a single device identifier string for a notify-style get request. Clone makes a new
 * instance with the same string. Equals follows the rule that null matches only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS
{
    /// <summary>
    /// デバイス情報要求データを設定する場合に使用するクラスです。
    /// <ul type="bullet">
    /// <li>要求データ作成用です。</li>
    /// </ul>
    /// </summary>
    public class DeviceInformation
	{
        #region メンバ変数宣言
		private String m_DeviceID;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// デバイス情報を要求データとして設定する場合に使用するクラス[DeviceInformation]の初期化処理を行います。
        /// </summary>
		public DeviceInformation()
		{

		}
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 複製を作成
        /// </summary>
        /// <returns>複製</returns>
        public DeviceInformation Clone()
		{
			DeviceInformation obj = new DeviceInformation();
			
			// Strings cannot be modified, so the clone and the original can share this reference.
			obj.DeviceID = this.m_DeviceID;
			
			return obj;
		}
		
		/// <summary>
		/// 自インスタンスと引数で渡したクラスのインスタンスの内容を比較し、一致しているかを判定します。
		/// </summary>
		/// <param name="obj">自インスタンスと比較するクラスのインスタンス</param>
		/// <returns>true:一致している、false:一致していない</returns>
		public Boolean Equals(DeviceInformation obj)
		{
			// 引数がnullの時、不一致
			if (obj == null)
				return false;
			
			// 文字列型プロパティ
			if (((m_DeviceID != null) && (obj.DeviceID == null)) || ((m_DeviceID == null) && (obj.DeviceID != null)))
				return false;
			if (m_DeviceID != null && obj.DeviceID != null)
			{
				// Uses ordinal, case-sensitive string comparison, so "dev1" and "DEV1" are
				// different identifiers.
				if (!obj.DeviceID.Equals(this.m_DeviceID))
					return false;
			}
			
			// すべて一致している場合、trueを返す
			return true;
		}
        #endregion

        #region プロパティ
        /// <summary>
        /// デバイス識別子を取得または設定します。
        /// </summary>
        public String DeviceID{
			get {return this.m_DeviceID;}
			set {this.m_DeviceID = value;}
		}
        #endregion
    }
}
