/*
 * Holds a received list of function version entries in an array that stays null until something is
 * stored. Add and RemoveAt never edit the array in place. Each builds a new array, calls Clone on
 * every non-null entry it keeps, and then swaps the new array in. Clone and Equals walk the array
 * slot by slot and keep null slots as they are. XmlSerializer writes the list as repeated
 * FunctionVersion elements plus a count.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// 受信する機能バージョン情報の一覧を保持するクラスです。
    /// </summary>
    public class ReceiveFunctionVersionList
	{
        #region メンバ変数宣言
		/// <summary>
		/// Null means no list. Equals treats null as different from an empty array, although
		/// ArraySize reports "0" for both.
		/// </summary>
		private FunctionVersion[] m_FunctionVersion;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 初期化処理を行います。
        /// </summary>
		public ReceiveFunctionVersionList()
		{
			m_FunctionVersion = null;
		}
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 自インスタンスの複製を作成します。
        /// </summary>
        /// <returns>自インスタンスの複製</returns>
        public ReceiveFunctionVersionList Clone()
		{
			ReceiveFunctionVersionList obj = new ReceiveFunctionVersionList();
			
			if (m_FunctionVersion != null)
			{
				obj.FunctionVersion = new FunctionVersion[m_FunctionVersion.Length];
				for (int i = 0; i < m_FunctionVersion.Length; i++)
				{
					if (m_FunctionVersion[i] != null)
					{
						obj.FunctionVersion[i] = m_FunctionVersion[i].Clone();
					}
				}
			}
			
			return obj;
		}
		
		/// <summary>
		/// 自インスタンスと引数で渡したクラスのインスタンスの内容を比較し、一致しているかを判定します。
		/// </summary>
		/// <param name="obj">自インスタンスと比較するクラスのインスタンス</param>
		/// <returns>true:一致している、false:一致していない</returns>
		public Boolean Equals(ReceiveFunctionVersionList obj)
		{
			// 引数がnullの時、不一致
			if (obj == null)
				return false;
			
			// 配列プロパティ
			if (((m_FunctionVersion != null) && (obj.FunctionVersion == null)) || ((m_FunctionVersion == null) && (obj.FunctionVersion != null)))
				return false;
			if (m_FunctionVersion != null && obj.FunctionVersion != null)
			{
				// Lengths must match before the loop, so indexing obj's array by i cannot go out
				// of range. An empty array equals only another empty array, never null.
				if (m_FunctionVersion.Length != obj.FunctionVersion.Length)
					return false;
				for (int i = 0; i < m_FunctionVersion.Length; i++)
				{
					if (((m_FunctionVersion[i] != null) && (obj.FunctionVersion[i] == null)) || ((m_FunctionVersion[i] == null) && (obj.FunctionVersion[i] != null)))
						return false;
					if (m_FunctionVersion[i] != null && obj.FunctionVersion[i] != null)
					{
						if (!obj.FunctionVersion[i].Equals(m_FunctionVersion[i]))
							return false;
					}
				}
			}
			
			// すべて一致している場合、trueを返す
			return true;
		}
		
		/// <summary>
		/// 機能バージョン情報の複製を末尾に追加します。
		/// </summary>
		/// <param name="target">追加する機能バージョン情報</param>
		/// <returns>追加した要素のインデックス</returns>
		public int Add(FunctionVersion target)
		{
			// A null list is treated as empty, so the first Add yields a one-element array and
			// returns 0.
			if (m_FunctionVersion == null)
			{
				m_FunctionVersion = new FunctionVersion[0];
			}
			
			// Example: with 2 entries, a 3-slot array is built and entries 0 and 1 are cloned
			// again into it. The clone of target goes to slot 2, and 2 is returned. Element
			// references the caller took earlier are no longer in the list afterwards.
			FunctionVersion[] newArray = new FunctionVersion[m_FunctionVersion.Length + 1];
			for (int i = 0; i < m_FunctionVersion.Length; i++)
			{
				if (m_FunctionVersion[i] != null)
				{
					newArray[i] = m_FunctionVersion[i].Clone();
				}
			}
			// target must not be null, since Clone is called on it. The list stores the clone, so
			// later changes to target do not reach the list.
			newArray[m_FunctionVersion.Length] = target.Clone();
			m_FunctionVersion = newArray;
			
			return m_FunctionVersion.Length - 1;
		}
		
		/// <summary>
		/// 指定したインデックスの機能バージョン情報を削除します。
		/// </summary>
		/// <param name="target">削除する要素のインデックス</param>
		public void RemoveAt(int target)
		{
			if (m_FunctionVersion == null)
				return;
			if (target < 0 || target >= m_FunctionVersion.Length)
				return;
			
			int index = 0;
			FunctionVersion[] newArray = new FunctionVersion[m_FunctionVersion.Length - 1];
			// index advances for every kept slot, null ones included, so entries after target
			// shift down by one. Example: removing 1 from [A, B, C] gives [clone of A, clone of
			// C]. Removing the only entry leaves an empty array, not null.
			for (int i = 0; i < m_FunctionVersion.Length; i++)
			{
				if (target == i)
					continue;
				if (m_FunctionVersion[i] != null && index < newArray.Length)
				{
					newArray[index] = m_FunctionVersion[i].Clone();
				}
				index++;
			}
			m_FunctionVersion = newArray;
		}
        #endregion
		
		#region プロパティ
		/// <summary>
		/// 機能バージョン情報の要素数を取得します。
		/// <ul type="bullet">
		/// <li>設定値は無視されます。</li>
		/// </ul>
		/// </summary>
		public String ArraySize{
			get
			{
				if (m_FunctionVersion == null)
					return "0";
				return m_FunctionVersion.Length.ToString();
			}
			// XmlSerializer writes only public properties that have both get and set, so this
			// empty setter lets the count appear in the XML. A count read back from XML is
			// dropped.
			set {}
		}
		
		/// <summary>
		/// 機能バージョン情報の配列を設定または取得します。
		/// </summary>
		[XmlElement("FunctionVersion")]
		public FunctionVersion[] FunctionVersion{
			get {return this.m_FunctionVersion;}
			// The setter keeps the caller's array itself without cloning, unlike Add and RemoveAt.
			set {this.m_FunctionVersion = value;}
		}
		#endregion
		
	}
}
