/*
 * Collects the definition entries for center erase: one DefineItem for the element plus nested
 * CenterEraseList and CenterEraseAmount objects. The class only keeps references. The constructor
 * sets nothing, so both nested objects stay null until assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// <CenterErase>の実装クラス
    /// </summary>
    public class CenterErase
    {
///<summary>CenterEraseクラスメンバ変数</summary>
private DefineItem m_ThisItem;	/// <summary>自身のタグ単位項目の定義内容(必須)</summary>
 private CenterEraseList m_CenterEraseList;			/// <summary>センターイレースリストのタグ単位項目の定義内容(オプション)</summary>
 /// <summary>
 /// The member name EraseAmount differs from its type name CenterEraseAmount. Code referring to
 /// this member must use EraseAmount.
 /// </summary>
 private CenterEraseAmount m_EraseAmount;			/// <summary>消去量のタグ単位項目の定義内容(オプション)</summary>

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CenterErase()
        {
    }

  ///<summary>CenterEraseクラスプロパティ</summary>
   /// <summary>
   /// ThisItemプロパティ
   /// </summary>
   public DefineItem ThisItem
   {
       get { return m_ThisItem; }
       set { m_ThisItem = value; }
   }               

   /// <summary>
   /// CenterEraseListプロパティ
   /// </summary>
   public CenterEraseList CenterEraseList
   {
       get { return m_CenterEraseList; }
       set { m_CenterEraseList = value; }
   }               

   /// <summary>
   /// EraseAmountプロパティ
   /// </summary>
   public CenterEraseAmount EraseAmount
   {
       get { return m_EraseAmount; }
       set { m_EraseAmount = value; }
   }               

    }
}
