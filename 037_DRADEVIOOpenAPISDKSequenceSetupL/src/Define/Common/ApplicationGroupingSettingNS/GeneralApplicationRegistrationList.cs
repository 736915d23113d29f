/*
 * Holds the definition entries for a general application registration list: one DefineItem for the
 * element itself, one for the element count, and a nested ApplicationRegistration object. Nothing
 * is computed here. The constructor assigns nothing, so every field starts null, and callers fill
 * each one through its property in any order.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS
{
    /// <summary>
    /// <GeneralApplicationRegistrationList>の実装クラス
    /// </summary>
    public class GeneralApplicationRegistrationList
    {
///<summary>GeneralApplicationRegistrationListクラスメンバ変数</summary>
private DefineItem m_ThisItem;	/// <summary>自身のタグ単位項目の定義内容(必須)</summary>
 /// <summary>
 /// Optional, so this may stay null while ThisItem is set. Code that reads the count should check
 /// for null before using it.
 /// </summary>
 private DefineItem m_ArraySize;		/// <summary>要素数のタグ単位項目の定義内容(オプション)</summary>
 private ApplicationRegistration m_ApplicationRegistration;		/// <summary>アプリケーションのタグ単位項目の定義内容(オプション)</summary>


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GeneralApplicationRegistrationList()
        {
    }


   /// <summary>
    /// ここまでSetで定義された変数
    /// </summary>

  ///<summary>GeneralApplicationRegistrationListクラスプロパティ</summary>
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
   /// ApplicationRegistrationプロパティ
   /// </summary>
   public ApplicationRegistration ApplicationRegistration
   {
       // The getter hands back exactly what the setter last stored, with no check. It returns null
       // if nothing was assigned.
       get { return m_ApplicationRegistration; }
       set { m_ApplicationRegistration = value; }
   }               

    }
}
