/*
 * Holds a browser favorite as a title string and an address string, with a copy method and a value
 * comparison. Clone assigns both strings to a fresh instance. Equals checks Title and then
 * Address, counting two nulls as a match and otherwise using ordinal string comparison.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    /// <summary>
    /// Browserお気に入りのタイトルとアドレスを格納するクラスです。 
    /// </summary>
    public class BrowserFavoriteDetail
    {
        #region フィールド
        
        /// <summary>Browserお気に入りのタイトル</summary>
        private string m_Title;
        
        /// <summary>Browserお気に入りのアドレス</summary>
        private string m_Address;
        
        #endregion
        
        #region コンストラクタ
        
        /// <summary>
        /// BrowserFavoriteDetailクラスの初期化をします。
        /// </summary>
        ///<remarks>シーケンスSDKで使用することはありません。Application配下で必要な情報を入力しレスポンスIFへ格納し、クライアントへ返却します。Application開発者はこのコンストラクタを変更しないでください。</remarks>
        public BrowserFavoriteDetail()
        {
        }
        
        #endregion
        
        #region メソッド
        
        /// <summary>
        /// このインスタンスの複製を作ります。
        /// </summary>
        /// <returns>このインスタンスのコピー</returns>
        ///<remarks>シーケンスSDKで使用することはありません。Application配下で必要な情報を入力しレスポンスIFへ格納し、クライアントへ返却します。Application開発者はこのメソッドを変更しないでください。</remarks>
        public BrowserFavoriteDetail Clone()
        {
            // A shallow copy is a full copy here, because both members are immutable strings; null
            // members carry over as null.
            BrowserFavoriteDetail retObj = new BrowserFavoriteDetail();
            retObj.Title = m_Title;
            retObj.Address = m_Address;
            return retObj;
        }

        /// <summary>
        /// 指定されたオブジェクトが、現在のオブジェクトと等しいかどうかを判断します。 
        /// </summary>
        /// <param name="obj">現在のオブジェクトと比較する対象のインスタンス。</param>
        /// <returns>指定したオブジェクトが現在のオブジェクトと等しい場合はtrue、それ以外の場合はfalse。</returns>
        ///<remarks>シーケンスSDKで使用することはありません。Application配下で必要な情報を入力しレスポンスIFへ格納し、クライアントへ返却します。Application開発者はこのメソッドを変更しないでください。</remarks>
        public bool Equals( BrowserFavoriteDetail obj )
        {
            // Typed overload rather than an override, so it runs only when the argument's static
            // type is BrowserFavoriteDetail. A null argument returns false.
            if(obj != null)
            {
                // A mismatch in the null state of Title ends the check before Address is read. For
                // example, a null title against "x" returns false whatever the addresses hold.
                if( ( ( m_Title == null ) && ( obj.Title != null ) ) 
                ||( ( m_Title != null ) && ( obj.Title == null ) ) )
                {
                    return false;
                }
                if( ( m_Title != null ) && ( obj.Title != null ) )
                {
                    if( ! ( obj.Title.Equals( m_Title ) ) )
                    {
                        return false;
                    }
                }
 
                if( ( ( m_Address == null ) && ( obj.Address != null ) ) 
                ||( ( m_Address != null ) && ( obj.Address == null ) ) )
                {
                    return false;
                }
                if( ( m_Address != null ) && ( obj.Address != null ) )
                {
                    // Compared ordinally, so two addresses that differ only in letter case or by a
                    // trailing slash are not equal.
                    if( ! ( obj.Address.Equals( m_Address ) ) )
                    {
                        return false;
                    }
                }
 
                // Both members matched. For example, Title "x" and Address null on both sides
                // gives true.
                return true;
            }
            else
            {
                return false;
            }
        }
        
        #endregion
        
        #region プロパティ
        
        /// <summary>Browserお気に入りのタイトル</summary>
        public string Title
        {
            set
            {
                m_Title = value;
            }
            get
            {
                return m_Title;
            }
        }
        
        /// <summary>Browserお気に入りのアドレス</summary>
        public string Address
        {
            set
            {
                m_Address = value;
            }
            get
            {
                return m_Address;
            }
        }

        #endregion
    }
}
