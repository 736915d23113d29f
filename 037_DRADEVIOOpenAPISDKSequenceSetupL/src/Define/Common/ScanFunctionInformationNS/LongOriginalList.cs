/*
 * Holds the definition entries for a list of long originals: the element itself, an array-size
 * entry and one LongOriginal entry. LongOriginal is a single DefineItem, not a collection; the
 * element count is carried by the separate ArraySize entry. All fields start null and are only
 * read or replaced through their properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// <LongOriginalList>の実装クラス
    /// </summary>
    public class LongOriginalList
    {
///<summary>LongOriginalListクラスメンバ変数</summary>
private DefineItem m_ThisItem;	/// <summary>自身のタグ単位項目の定義内容(必須)</summary>
 /// <summary>
 /// Required, but nothing in this class checks it against LongOriginal or enforces that it is set.
 /// </summary>
 private DefineItem m_ArraySize;			/// <summary>配列の要素数を示す値のタグ単位項目の定義内容(必須)</summary>
 private DefineItem m_LongOriginal;			/// <summary>長尺のタグ単位項目の定義内容(必須)</summary>

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LongOriginalList()
        {
    }

  ///<summary>LongOriginalListクラスプロパティ</summary>
   /// <summary>
   /// ThisItemプロパティ
   /// </summary>
   public DefineItem ThisItem
   {
       get { return m_ThisItem; }
       set { m_ThisItem = value; }
   }               

   /// <summary>
   /// ArraySizeプロパティ
   /// </summary>
   public DefineItem ArraySize
   {
       get { return m_ArraySize; }
       set { m_ArraySize = value; }
   }               

   /// <summary>
   /// LongOriginalプロパティ
   /// </summary>
   public DefineItem LongOriginal
   {
       get { return m_LongOriginal; }
       set { m_LongOriginal = value; }
   }               

    }
}
