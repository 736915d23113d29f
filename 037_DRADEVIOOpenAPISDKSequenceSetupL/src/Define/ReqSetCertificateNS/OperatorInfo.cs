/*
 * Holds the operator information for the set-certificate request: the element entry and an
 * optional authentication-key entry. Both are DefineItem references that start null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS
{
    /// <summary>
    /// <OperatorInfo>の実装クラス
    /// </summary>
    public class OperatorInfo
    {
///<summary>OperatorInfoクラスメンバ変数</summary>
private DefineItem m_ThisItem;	/// <summary>自身のタグ単位項目の定義内容(必須)</summary>
 /// <summary>
 /// Optional, so AuthKey may stay null while ThisItem is set. The setter stores whatever it
 /// receives without checking.
 /// </summary>
 private DefineItem m_AuthKey;			/// <summary>認証キーのタグ単位項目の定義内容(オプション)</summary>


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperatorInfo()
        {
    }

  ///<summary>OperatorInfoクラスプロパティ</summary>
   /// <summary>
   /// ThisItemプロパティ
   /// </summary>
   public DefineItem ThisItem
   {
       get { return m_ThisItem; }
       set { m_ThisItem = value; }
   }               

   /// <summary>
   /// AuthKeyプロパティ
   /// </summary>
   public DefineItem AuthKey
   {
       get { return m_AuthKey; }
       set { m_AuthKey = value; }
   }               

    }
}
