/*
 * Request message that carries only a FunctionVersion child and relies on DataModelsBase to turn
 * itself into XML text and back. XmlDeserialize passes the string to the base and casts what it
 * returns to this type, so a different type from the base raises InvalidCastException. Clone gives
 * the copy the child's own Clone, and Equals leaves the child comparison to the child's Equals,
 * treating two absent children as equal.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetSetupInfoNS
{
    /// <summary>
    /// 情報取得（AppReqExtGetSetupInfo）リクエストクラス
    /// </summary>
    public class AppReqExtGetSetupInfo : DataModelsBase
    {

        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppReqExtGetSetupInfo()
        {
            // Starts with no child, so Clone skips it and Equals treats it as absent until the
            // property is set.
            m_FunctionVersion = null;

        }

		/// <summary>
        /// XMLにシリアライズを行います。
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            return base.XmlSerialize();
        }

		/// <summary>
        /// XMLから復元します。
        /// </summary>
        /// <param name="s">復元対象のXML文字列</param>
        /// <returns>復元した本クラス</returns>
        public AppReqExtGetSetupInfo XmlDeserialize(string s)
        {
            // A null result from the base passes through the cast unchanged.
            return (AppReqExtGetSetupInfo)base.XmlDeserialize(s);
        }

		/// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public AppReqExtGetSetupInfo Clone()
        {
            AppReqExtGetSetupInfo ret = new AppReqExtGetSetupInfo();
             
            if (this.m_FunctionVersion != null)
            {
                // The copy's FunctionVersion comes from the child's own Clone instead of this
                // instance's reference; a null child stays null because the constructor left it
                // null.
                ret.FunctionVersion = this.m_FunctionVersion.Clone();
            }
             

            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(AppReqExtGetSetupInfo obj)
        {
            if (obj != null)
            {
                
                //FunctionVersion
                if(this.m_FunctionVersion == null && obj.FunctionVersion != null || this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                // Equals is called on the argument's child with this one as input, so the
                // FunctionVersion type decides what counts as equal.
                if(this.m_FunctionVersion != null && obj.FunctionVersion != null && ! obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }

                // Reached when both children are null or both are present and equal.
                return true;
            }
            // A null argument always yields false.
            return false;
        }

        /// <summary>
        /// 属性：機能バージョン情報アクセスアクセッサ
        /// 設定情報取得
        /// </summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get 
            { 
                return this.m_FunctionVersion; 
            }
            set
            {
                // Stores the reference as given, so the caller and this message then share one
                // FunctionVersion instance.
                this.m_FunctionVersion = value;
            }
        }
    }
}
