/*
 * Keeps an array of per-server single sign-on detail entries and offers list-like editing over it.
 * Add and RemoveAt never change the array in place: each builds a new array, clones every kept
 * entry into it and swaps it in. References taken from the property earlier therefore stop being
 * the stored ones. Clone copies element by element the same way, and Equals compares the length
 * and then each position. The field starts as null, which Equals treats as different from an empty
 * array, although ArraySize reports "0" for both.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingNS
{

					public class SingleSignOnSetting
				{
			#region 変数
			/// <summary>
			/// Null means no array has been set. Null slots inside the array are kept as null by
			/// Clone, Add and RemoveAt.
			/// </summary>
			private SingleSignOnSettingDetail[] m_SingleSignOnSettingDetail;

			#endregion

			#region コンストラクタ
			/// <summary>
			///  コンストラクタ
			/// </summary>
			/// <returns>なし</returns>
			public SingleSignOnSetting()
			{
				m_SingleSignOnSettingDetail = null;
			}
			#endregion

			#region メソッド
			/// <summary>
			/// クローンを作成する。
			/// </summary>
			/// <returns>複製化されたインスタンスへの参照</returns>
			/// <param name="none">なし</param>
			public SingleSignOnSetting Clone() 
			{
				SingleSignOnSetting newObj = new SingleSignOnSetting();
			
				if (this.m_SingleSignOnSettingDetail != null) {
					// The copy gets the same length. A null slot stays null because a new array
					// starts filled with nulls.
					newObj.SingleSignOnSettingDetail = new SingleSignOnSettingDetail[this.m_SingleSignOnSettingDetail.Length];
					for (int cnt=0; cnt < this.m_SingleSignOnSettingDetail.Length; cnt++) {
						if (this.m_SingleSignOnSettingDetail[cnt] != null) {
							newObj.SingleSignOnSettingDetail[cnt] = this.m_SingleSignOnSettingDetail[cnt].Clone();
						}
					}
				}
				return newObj;
			}
			/// <summary>
			/// このインスタンスと一致するかどうかを比較する。
			/// </summary>
			/// <returns>true:一致する、false:一致しない</returns>
			/// <param name="obj">比較対象</param>
			public bool Equals(SingleSignOnSetting obj)
			{
				if (obj != null)	{
					if (this.m_SingleSignOnSettingDetail == null && obj.SingleSignOnSettingDetail != null || this.m_SingleSignOnSettingDetail != null && obj.SingleSignOnSettingDetail == null) 	{
						return false;
					}
					if (this.m_SingleSignOnSettingDetail != null && obj.SingleSignOnSettingDetail != null) {
						// Arrays of different length are unequal. For equal lengths, entries are
						// compared by position, so the same entries in another order do not match.
						if (this.m_SingleSignOnSettingDetail.Length != obj.SingleSignOnSettingDetail.Length) {
							return false;
						}
						for (int cnt=0; cnt < this.m_SingleSignOnSettingDetail.Length; cnt++) {
							if (this.m_SingleSignOnSettingDetail[cnt] == null && obj.SingleSignOnSettingDetail[cnt] != null || this.m_SingleSignOnSettingDetail[cnt] != null && obj.SingleSignOnSettingDetail[cnt] == null) 	{
								return false;
							}
							if (this.m_SingleSignOnSettingDetail[cnt] != null && obj.SingleSignOnSettingDetail[cnt] != null && !obj.SingleSignOnSettingDetail[cnt].Equals(this.m_SingleSignOnSettingDetail[cnt])) {
								return false;
							}
						}
					}
				} else {
					return false;
				}
				return true;
			}
			/// <summary>
			/// 指定した要素を末尾に追加する。
			/// </summary>
			/// <returns>追加された要素のarrayindex</returns>
			/// <param name="target">ネットワーク認証サーバ毎の設定</param>
			public int Add(SingleSignOnSettingDetail target)
			{
				if (this.m_SingleSignOnSettingDetail == null) {
					// Starting from an empty array lets the code below treat the first Add like
					// any other. Example: a null field becomes a length-1 array with the new entry
					// at index 0, and 0 is returned.
					this.m_SingleSignOnSettingDetail = new SingleSignOnSettingDetail[0];
				}
				SingleSignOnSettingDetail[] tmpArray = new SingleSignOnSettingDetail[this.m_SingleSignOnSettingDetail.Length + 1];

				for (int cnt=0; cnt < this.m_SingleSignOnSettingDetail.Length; cnt++) {
					if (this.m_SingleSignOnSettingDetail[cnt] != null) {
						tmpArray[cnt] = this.m_SingleSignOnSettingDetail[cnt].Clone();
					}
				}

				// The caller's object is cloned rather than stored, so changing it after Add
				// leaves this list unaffected. target must not be null, since its Clone is called.
				// Example: with 2 entries the new array has length 3, the clone goes to index 2,
				// and 2 is returned.
				tmpArray[this.m_SingleSignOnSettingDetail.Length] = target.Clone();

				this.m_SingleSignOnSettingDetail = tmpArray;
				return (this.m_SingleSignOnSettingDetail.Length - 1);

			}
			/// <summary>
			/// 指定したインデックスの要素を削除する。
			/// </summary>
			/// <returns>なし</returns>
			/// <param name="target">target</param>
			public void RemoveAt(int target)
			{
				if (this.m_SingleSignOnSettingDetail == null) {
					return;
				}
				// A null array or an out-of-range index leaves everything unchanged and throws
				// nothing.
				if (target < 0 || target >= this.m_SingleSignOnSettingDetail.Length) {
					return;
				}
				int	tmpIndex = 0;
				SingleSignOnSettingDetail[] tmpArray = new SingleSignOnSettingDetail[this.m_SingleSignOnSettingDetail.Length - 1];

				for (int cnt=0; cnt < this.m_SingleSignOnSettingDetail.Length; cnt++) {
					if (target != cnt) {
						if (this.m_SingleSignOnSettingDetail[cnt] != null) {
							if (tmpIndex < tmpArray.Length) {
								tmpArray[tmpIndex] = this.m_SingleSignOnSettingDetail[cnt].Clone();
							}
						}
						// tmpIndex advances for null slots as well, so later entries keep their
						// relative positions. Example: removing index 1 of 3 entries copies old 0
						// to new 0 and old 2 to new 1.
						tmpIndex++;
					}
				}

				// Removing the only remaining entry leaves an empty array, not null.
				this.m_SingleSignOnSettingDetail = tmpArray;
			}

			#endregion

			#region プロパティ
			/// <summary>
			/// 要素の数を取得する。
			/// </summary>
			/// <value>arraysize</value>
			/// <returns>要素の数</returns>
			/// <param name="none">なし</param>
			public string ArraySize 
			{ 
				get{
					if (this.m_SingleSignOnSettingDetail == null) {
						return "0";
					}
					// The count is returned as decimal text, e.g. "3" for three entries.
					return (this.m_SingleSignOnSettingDetail.Length.ToString());
				} 
				set{
				} 
			}

			/// <summary>
			/// ネットワーク認証サーバ毎の設定を配列で取得、設定する
			/// </summary>
			/// <value>ネットワーク認証サーバ毎の設定</value>
			/// <returns>ネットワーク認証サーバ毎の設定</returns>
			/// <param name="none">なし</param>
			[System.Xml.Serialization.XmlElement("SingleSignOnSettingDetail")]
			public SingleSignOnSettingDetail[] SingleSignOnSettingDetail 
			{ 
				// The getter returns the stored array itself, not a copy, so writing to its slots
				// changes this object directly. The XmlElement attribute makes XmlSerializer write
				// each entry as a repeated SingleSignOnSettingDetail element inside this object's
				// element, with no wrapping array element.
				get{
					return m_SingleSignOnSettingDetail;
				} 
				set{
					m_SingleSignOnSettingDetail = value;
				} 
			}
			#endregion

		}
}
