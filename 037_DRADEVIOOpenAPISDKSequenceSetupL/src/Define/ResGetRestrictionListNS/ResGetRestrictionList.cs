/*
 * Carries the fields of a restriction-list response: a DefineItem presence marker, a Result, a
 * restriction code, a CSS file name and that file's signed form. The class has no logic of its
 * own. Each property reads or writes its private field directly, nothing is validated, and every
 * field stays null until a caller sets it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetRestrictionListNS
{
    /// <summary>
    /// Serializable, so an instance can go through standard .NET serialization, which in turn
    /// requires each held field type to be serializable too.
    /// </summary>
    [Serializable()]
    public class ResGetRestrictionList
    {
        /// <summary>
        /// このデータがDefineFileに記載されていたかの情報
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// 結果状態
        /// </summary>
        private Result m_Result;
        /// <summary>
        /// 制限コード
        /// </summary>
        private DefineItem m_RestrictionCode;
        /// <summary>
        /// 制限機能の外観CSSファイル名
        /// </summary>
        private DefineItem m_FileName;
        /// <summary>
        /// 制限機能の外観CSSのSignデータ
        /// </summary>
        private DefineItem m_theSignedForm;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResGetRestrictionList()
        {
        }

        /// <summary>
        /// このデータがDefineFileに記載されていたかの情報
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// 戻り値
        /// </summary>
        public Result Result
        {
            // Returns whatever was last assigned, including null; no Result is created on demand.
            get { return m_Result; }
            set { m_Result = value; }
        }
        /// <summary>
        /// 制限コード
        /// </summary>
        public DefineItem RestrictionCode
        {
            get { return m_RestrictionCode; }
            set { m_RestrictionCode = value; }
        }
        /// <summary>
        /// 制限機能の外観CSSファイル名
        /// </summary>
        public DefineItem FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }
        /// <summary>
        /// 制限機能の外観CSSのSignデータ
        /// </summary>
        public DefineItem theSignedForm
        {
            // No link to FileName is enforced, so either one can be set without the other.
            get { return m_theSignedForm; }
            set { m_theSignedForm = value; }
        }
    }
}
