/*
 * Holds the definition entries for a set-config-file request: the element, the file name, the
 * signature form and the file body. All four are DefineItem references that start null. Each
 * property reads or replaces its field with no checks, so a read before the matching set returns
 * null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetConfigFileNS
{
    /// <summary>
    /// <ReqSetConfigFile>の実装クラス
    /// </summary>
    public class ReqSetConfigFile
    {
///<summary>ReqSetConfigFileクラスメンバ変数</summary>
private DefineItem m_ThisItem;	/// <summary>自身のタグ単位項目の定義内容(必須)</summary>
 private DefineItem m_FileName;		/// <summary>ファイル名のタグ単位項目の定義内容(必須)</summary>
 /// <summary>
 /// Same name and lower-case first letter as the matching member of ReqSetCertificate, so
 /// references must match that spelling exactly.
 /// </summary>
 private DefineItem m_theSignedForm;		/// <summary>電子署名種別のタグ単位項目の定義内容(必須)</summary>
 /// <summary>
 /// Required, yet the setter takes null without complaint.
 /// </summary>
 private DefineItem m_FileStream;		/// <summary>ファイル部のタグ単位項目の定義内容(必須)</summary>


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReqSetConfigFile()
        {
    }


   /// <summary>
    /// ここまでSetで定義された変数
    /// </summary>

  ///<summary>ReqSetConfigFileクラスプロパティ</summary>
   /// <summary>
   /// ThisItemプロパティ
   /// </summary>
   public DefineItem ThisItem
   {
       get { return m_ThisItem; }
       set { m_ThisItem = value; }
   }               

   /// <summary>
   /// FileNameプロパティ
   /// </summary>
   public DefineItem FileName
   {
       get { return m_FileName; }
       set { m_FileName = value; }
   }               

   /// <summary>
   /// theSignedFormプロパティ
   /// </summary>
   public DefineItem theSignedForm
   {
       get { return m_theSignedForm; }
       set { m_theSignedForm = value; }
   }               

   /// <summary>
   /// FileStreamプロパティ
   /// </summary>
   public DefineItem FileStream
   {
       get { return m_FileStream; }
       set { m_FileStream = value; }
   }               

    }
}
