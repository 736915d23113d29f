/*
 * Response model with a Result object and a RebootType string, built on DataModelsBase so it can
 * be written to and read from XML. The XML methods only forward to the base class, adding the
 * concrete return type. Clone and Equals cover both members, the Result through its own Clone and
 * Equals and RebootType by reference and ordinal comparison.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetRemoteBrowserSetupNS
{
    // ローカル通信対応  
    public class ResSetRemoteBrowserSetup : DRADEVIO.OpenAPISDK.CommonLibrary.IF.DataModelsBase
    {
        #region *** privateメンバ変数 ***

        /// <summary>
        /// Result
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// RebootType
        /// </summary>
        private string m_RebootType;

        #endregion

        #region *** publicメンバ変数 ***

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
        public ResSetRemoteBrowserSetup()
        {
            // RebootType is not set here but already defaults to null, so a new instance has both
            // members null.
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
            return base.XmlSerialize();
        }

        /// <summary>
        /// xml化文字列のデシリアライズ処理
        /// </summary>
        /// <param name="s">xml化文字列</param>
        /// <returns>オブジェクト</returns>
        public ResSetRemoteBrowserSetup XmlDeserialize(string s)
        {
            // The base result is cast to this type; an object of another type throws
            // InvalidCastException, while null passes through as null.
            return (ResSetRemoteBrowserSetup)base.XmlDeserialize(s);
        }

        /// <summary>
        /// インスタンスのコピーを作成し、返します
        /// </summary>
        /// <returns></returns>
        public ResSetRemoteBrowserSetup Clone()
        {
            ResSetRemoteBrowserSetup clone = new ResSetRemoteBrowserSetup();

            // The Result is copied through its own Clone only when present, so a null Result stays
            // null in the clone.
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
        public bool Equals(ResSetRemoteBrowserSetup obj)
        {
            // ----- メンバ変数の比較 -----
            if (obj != null &&
                ((this.m_Result == null && obj.Result == null) ||
                 (this.m_Result != null && obj.Result != null && obj.Result.Equals(this.m_Result))) &&
                ((this.m_RebootType == null && obj.RebootType == null) ||
                 (this.m_RebootType != null && obj.RebootType != null && obj.RebootType.Equals(this.m_RebootType))))
            {
                // True only for a non-null obj whose Result and RebootType both match, each
                // counting two nulls as equal.
                return true;
            }

            return false;
        }

        #endregion
    }
}
