/*
 * Holds the definition entries for the WebDAV setting: DefineItem references for the element, the
 * enable flag and the SSL-use setting, plus a nested InitPasswordSetting object. The class
 * performs no logic. The constructor leaves every field null, and each property passes its field
 * straight through.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebDAVSettingNS
{
    /// <summary>
    /// WebDAV設定の実装クラス
    /// </summary>
    public class WebDAVSetting
    {
///<summary>WebDAVSettingクラスメンバ変数</summary>
private DefineItem m_ThisItem;	/// <summary>自身のタグ単位項目の定義内容(必須)</summary>
 private DefineItem m_Enable;		/// <summary>有効のタグ単位項目の定義内容(必須)</summary>
 /// <summary>
 /// Required like Enable, yet each may be set or left null on its own. No rule here links SSL use
 /// to the enable flag.
 /// </summary>
 private DefineItem m_UseSslSettingType;		/// <summary>SSL通信を使用する設定のタグ単位項目の定義内容(必須)</summary>
 /// <summary>
 /// The only nested object in this class. It is optional, so readers should expect null here.
 /// </summary>
 private InitPasswordSetting m_InitPasswordSetting;			/// <summary>パスワード初期化設定のタグ単位項目の定義内容(オプション)</summary>


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WebDAVSetting()
        {
    }


   /// <summary>
    /// ここまでSetで定義された変数
    /// </summary>

  ///<summary>WebDAVSettingクラスプロパティ</summary>
   /// <summary>
   /// ThisItemプロパティ
   /// </summary>
   public DefineItem ThisItem
   {
       get { return m_ThisItem; }
       set { m_ThisItem = value; }
   }               

   /// <summary>
   /// Enableプロパティ
   /// </summary>
   public DefineItem Enable
   {
       get { return m_Enable; }
       set { m_Enable = value; }
   }               

   /// <summary>
   /// UseSslSettingTypeプロパティ
   /// </summary>
   public DefineItem UseSslSettingType
   {
       get { return m_UseSslSettingType; }
       set { m_UseSslSettingType = value; }
   }               

   /// <summary>
   /// InitPasswordSettingプロパティ
   /// </summary>
   public InitPasswordSetting InitPasswordSetting
   {
       get { return m_InitPasswordSetting; }
       set { m_InitPasswordSetting = value; }
   }               

    }
}
