/*
 * Holds the definition entries for a frame-all setting as three DefineItem references: the
 * element, a MIN entry and a MAX entry. Nothing relates the two bounds: no check keeps MIN below
 * MAX, and either may be null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// <FrameAll>の実装クラス
    /// </summary>
    public class FrameAll
    {
///<summary>FrameAllクラスメンバ変数</summary>
private DefineItem m_ThisItem;	/// <summary>自身のタグ単位項目の定義内容(必須)</summary>
 private DefineItem m_MIN;			/// <summary>MINのタグ単位項目の定義内容(オプション)</summary>
 private DefineItem m_MAX;			/// <summary>MAXのタグ単位項目の定義内容(オプション)</summary>

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrameAll()
        {
    }

  ///<summary>FrameAllクラスプロパティ</summary>
   /// <summary>
   /// ThisItemプロパティ
   /// </summary>
   public DefineItem ThisItem
   {
       get { return m_ThisItem; }
       set { m_ThisItem = value; }
   }               

   /// <summary>
   /// MINプロパティ
   /// </summary>
   public DefineItem MIN
   {
       // C# member names are case-sensitive, so references must spell MIN and MAX in upper case
       // exactly as declared.
       get { return m_MIN; }
       set { m_MIN = value; }
   }               

   /// <summary>
   /// MAXプロパティ
   /// </summary>
   public DefineItem MAX
   {
       get { return m_MAX; }
       set { m_MAX = value; }
   }               

    }
}
