/*
 * Stores the definition entries for one group in a remaining-area report: the element, its number
 * and its free size. The fields start null and change only through the matching setters, which
 * accept any value, including null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.RemainingContentAreaNS
{
    /// <summary>
    /// <Group>の実装クラス
    /// </summary>
    public class Group
    {
///<summary>Groupクラスメンバ変数</summary>
private DefineItem m_ThisItem;	/// <summary>自身のタグ単位項目の定義内容(必須)</summary>
 /// <summary>
 /// No and RemainingSize are both optional and may be null. Code reading a group should check each
 /// one before use.
 /// </summary>
 private DefineItem m_No;			/// <summary>NOのタグ単位項目の定義内容(オプション)</summary>
 private DefineItem m_RemainingSize;			/// <summary>空き容量のタグ単位項目の定義内容(オプション)</summary>

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Group()
        {
    }

  ///<summary>Groupクラスプロパティ</summary>
   /// <summary>
   /// ThisItemプロパティ
   /// </summary>
   public DefineItem ThisItem
   {
       get { return m_ThisItem; }
       set { m_ThisItem = value; }
   }               

   /// <summary>
   /// Noプロパティ
   /// </summary>
   public DefineItem No
   {
       get { return m_No; }
       set { m_No = value; }
   }               

   /// <summary>
   /// RemainingSizeプロパティ
   /// </summary>
   public DefineItem RemainingSize
   {
       get { return m_RemainingSize; }
       set { m_RemainingSize = value; }
   }               

    }
}
