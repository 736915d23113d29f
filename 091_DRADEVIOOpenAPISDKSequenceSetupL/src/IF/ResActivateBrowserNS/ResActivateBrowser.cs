/*
 * Response model holding a FunctionVersion, a Result and a RebootType string, built on
 * DataModelsBase so it can be turned into XML and read back. The XML methods pass straight to the
 * base class and only add the concrete return type. Clone and Equals handle the two nested objects
 * through their own Clone and Equals, and the string by reference and by ordinal text comparison.
 * Any new member must be added to both Clone and Equals, or copies and comparisons will ignore it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResActivateBrowserNS
{
    /// <summary>
    /// V32-90 対応
    /// </summary>
    public class ResActivateBrowser : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        #region *** privateメンバ変数 ***

        /// <summary>
        /// FunctionVersion
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Result
        /// </summary>
        private Result m_Result;

        #endregion

        #region *** publicメンバ変数 ***

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }

        /// <summary>
        /// Result
        /// </summary>
        public Result Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// RebootType
        /// </summary>
        private string m_RebootType;

        /// <summary>
        /// RebootType
        /// </summary>
        public String RebootType
        {
            get { return m_RebootType; }
            set { m_RebootType = value; }
        }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ResActivateBrowser()
        {
            // Both nested objects start as null; RebootType also stays null by default, so a fresh
            // instance equals another fresh instance.
            m_FunctionVersion = null;
            m_Result = null;
        }

        #endregion


        #region メソッド
        /// <summary>
        /// xml化文字列を返します
        /// </summary>
        /// <returns></returns>
        public String XmlSerialize()
        {
            // Returns exactly what the base class produces; the method exists so callers holding
            // this type get the call without a cast.
            return base.XmlSerialize();
        }

        /// <summary>
        /// xml化文字列のデシリアライズ処理
        /// </summary>
        /// <param name="s">xml化文字列</param>
        /// <returns>オブジェクト</returns>
        public ResActivateBrowser XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type,
            // and passes a null result through as null.
            return (ResActivateBrowser)base.XmlDeserialize(s);
        }

        /// <summary>
        /// インスタンスのコピーを作成し、返します
        /// </summary>
        /// <returns></returns>
        public ResActivateBrowser Clone()
        {
            ResActivateBrowser clone = new ResActivateBrowser();

            // Nested objects are copied through their own Clone when present, and a missing one
            // stays null in the clone from its constructor rather than raising
            // NullReferenceException.
            if (this.m_FunctionVersion != null)
            {
                clone.m_FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                clone.m_Result = this.m_Result.Clone();
            }

            clone.m_RebootType = this.m_RebootType;
            return clone;
        }

        /// <summary>
        /// インスタンスと引数objを比較し、true/falseを返します
        /// </summary>
        /// <param name="obj">比較対象のインスタンスオブジェクト</param>
        /// <returns>true/false</returns>
        public bool Equals(ResActivateBrowser obj)
        {
            // ----- メンバ変数の比較 -----
            if (obj != null &&
                ((this.m_FunctionVersion == null && obj.FunctionVersion == null) ||
                 (this.m_FunctionVersion != null && obj.FunctionVersion != null && obj.FunctionVersion.Equals(this.m_FunctionVersion))) &&
                ((this.m_Result == null && obj.Result == null) ||
                 (this.m_Result != null && obj.Result != null && obj.Result.Equals(this.m_Result))) &&
                ((this.m_RebootType == null && obj.RebootType == null) ||
                 (this.m_RebootType != null && obj.RebootType != null && obj.RebootType.Equals(this.m_RebootType))))
            {
                // Each of the three members must match: nulls match only nulls, nested objects are
                // compared with their own Equals, and RebootType with ordinal String.Equals.
                return true;
            }

            return false;
        }

        #endregion
    }
}
