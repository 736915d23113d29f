/*
 * Holds three definition entries for a color send detail: the element itself, a scan entry and a
 * fax entry. Each is a plain DefineItem reference behind a get/set property with no validation,
 * and all three start null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionLimitationNS
{
    /// <summary>
    /// <ColorSendDetail>の実装クラス
    /// </summary>
    public class ColorSendDetail
    {
///<summary>ColorSendDetailクラスメンバ変数</summary>
private DefineItem m_ThisItem;	/// <summary>自身のタグ単位項目の定義内容(必須)</summary>
 /// <summary>
 /// The scan and fax entries are independent fields. Setting one does not touch the other, and
 /// either can be null even though both are marked required.
 /// </summary>
 private DefineItem m_ScanDetail;		/// <summary>スキャン指定のタグ単位項目の定義内容(必須)</summary>
 private DefineItem m_FaxDetail;		/// <summary>FAX指定のタグ単位項目の定義内容(必須)</summary>


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ColorSendDetail()
        {
    }


   /// <summary>
    /// ここまでSetで定義された変数
    /// </summary>

  ///<summary>ColorSendDetailクラスプロパティ</summary>
   /// <summary>
   /// ThisItemプロパティ
   /// </summary>
   public DefineItem ThisItem
   {
       get { return m_ThisItem; }
       set { m_ThisItem = value; }
   }               

   /// <summary>
   /// ScanDetailプロパティ
   /// </summary>
   public DefineItem ScanDetail
   {
       get { return m_ScanDetail; }
       set { m_ScanDetail = value; }
   }               

   /// <summary>
   /// FaxDetailプロパティ
   /// </summary>
   public DefineItem FaxDetail
   {
       get { return m_FaxDetail; }
       set { m_FaxDetail = value; }
   }               

    }
}
