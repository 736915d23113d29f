/*
 * Holds one optional string flag for an LPD setting, with a copy method and a member-by-member
 * equality check. Clone builds a fresh instance and assigns the string through the property.
 * Equals counts two nulls as a match and otherwise compares the strings ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkDetailSettingNS
{
    /// <summary>
    /// LPD設定を格納するクラスです。 
    /// </summary>
    public class LpdSetting
    {
        #region フィールド
        
        /// <summary>LPD設定の有効設定</summary>
        private string m_Enable;
        
        #endregion
        
        #region コンストラクタ
        
        /// <summary>
        /// LpdSettingクラスの初期化をします。
        /// </summary>
        ///<remarks>シーケンスSDKで使用することはありません。Application配下で必要な情報を入力しレスポンスIFへ格納し、クライアントへ返却します。Application開発者はこのコンストラクタを変更しないでください。</remarks>
        public LpdSetting()
        {
        }
        
        #endregion
        
        #region メソッド
        
        /// <summary>
        /// このインスタンスの複製を作ります。
        /// </summary>
        /// <returns>このインスタンスのコピー</returns>
        ///<remarks>シーケンスSDKで使用することはありません。Application配下で必要な情報を入力しレスポンスIFへ格納し、クライアントへ返却します。Application開発者はこのメソッドを変更しないでください。</remarks>
        public LpdSetting Clone()
        {
            // Strings are immutable, so sharing the reference gives the copy an independent value;
            // a null Enable stays null in the copy.
            LpdSetting retObj = new LpdSetting();
            retObj.Enable = m_Enable;
            return retObj;
        }
        
        /// <summary>
        /// 指定されたオブジェクトが、現在のオブジェクトと等しいかどうかを判断します。 
        /// </summary>
        /// <param name="obj">現在のオブジェクトと比較する対象のインスタンス。</param>
        /// <returns>指定したオブジェクトが現在のオブジェクトと等しい場合はtrue、それ以外の場合はfalse。</returns>
        ///<remarks>シーケンスSDKで使用することはありません。Application配下で必要な情報を入力しレスポンスIFへ格納し、クライアントへ返却します。Application開発者はこのメソッドを変更しないでください。</remarks>
        public bool Equals( LpdSetting obj )
        {
            // This overload takes LpdSetting, so a call made through an object-typed reference
            // binds to Object.Equals and compares references instead. A null argument is never
            // equal.
            if(obj != null)
            {
                // Fails when exactly one side is null. When both are null, neither this test nor
                // the next one fires and the method reaches true: null against null gives true,
                // while "a" against null gives false.
                if( ( ( m_Enable == null ) && ( obj.Enable != null ) ) 
                ||( ( m_Enable != null ) && ( obj.Enable == null ) ) )
                {
                    return false;
                }
                if( ( m_Enable != null ) && ( obj.Enable != null ) )
                {
                    // Called on the argument's value, which the previous test showed is non-null;
                    // string.Equals is ordinal and case-sensitive, so "a" and "A" differ.
                    if( ! ( obj.Enable.Equals( m_Enable ) ) )
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        
        #endregion
        
        #region プロパティ
        
        /// <summary>LPD設定の有効設定</summary>
        public string Enable
        {
            set
            {
                m_Enable = value;
            }
            get
            {
                return m_Enable;
            }
        }

        #endregion
    }
}
