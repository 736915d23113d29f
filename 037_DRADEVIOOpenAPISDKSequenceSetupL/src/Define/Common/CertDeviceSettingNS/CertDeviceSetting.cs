/*
 * Groups the definition entries for an authentication device setting. These are a DefineItem for
 * the setting itself and one for the device type, plus nested Card and Biometrics objects. Nothing
 * is computed or checked. The constructor leaves all four fields null, and each property simply
 * reads or replaces its field.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertDeviceSettingNS
{
    /// <summary>
    /// 認証の認証デバイス設定の実装クラス
    /// </summary>
    public class CertDeviceSetting
    {
///<summary>CertDeviceSettingクラスメンバ変数</summary>
private DefineItem m_ThisItem;	/// <summary>認証デバイス設定のタグ単位項目の定義内容(オプション)</summary>
 /// <summary>
 /// Marked required, yet nothing here enforces it, so it stays null until a caller assigns it.
 /// </summary>
 private DefineItem m_AuthenticationDeviceType;		/// <summary>認証デバイス種別のタグ単位項目の定義内容(必須)</summary>
 private Card m_Card;			/// <summary>カード認証のタグ単位項目の定義内容(オプション)</summary>
 private Biometrics m_Biometrics;			/// <summary>バイオメトリックス認証設定のタグ単位項目の定義内容(オプション)</summary>


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CertDeviceSetting()
        {
    }


   /// <summary>
    /// ここまでSetで定義された変数
    /// </summary>

  ///<summary>CertDeviceSettingクラスプロパティ</summary>
   /// <summary>
   /// ThisItemプロパティ
   /// </summary>
   public DefineItem ThisItem
   {
       get { return m_ThisItem; }
       set { m_ThisItem = value; }
   }               

   /// <summary>
   /// AuthenticationDeviceTypeプロパティ
   /// </summary>
   public DefineItem AuthenticationDeviceType
   {
       get { return m_AuthenticationDeviceType; }
       set { m_AuthenticationDeviceType = value; }
   }               

   /// <summary>
   /// Cardプロパティ
   /// </summary>
   public Card Card
   {
       // Card and Biometrics are separate fields, so both may be set at once or both left null.
       // This class does not choose between them or relate them to AuthenticationDeviceType.
       get { return m_Card; }
       set { m_Card = value; }
   }               

   /// <summary>
   /// Biometricsプロパティ
   /// </summary>
   public Biometrics Biometrics
   {
       get { return m_Biometrics; }
       set { m_Biometrics = value; }
   }               

    }
}
