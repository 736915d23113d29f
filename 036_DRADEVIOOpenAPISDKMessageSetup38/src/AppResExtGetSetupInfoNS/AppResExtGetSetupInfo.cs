/*
 * Response message carrying three children, FunctionVersion, Result and SetupInfo, on top of
 * DataModelsBase, which supplies the XML conversion. XmlSerialize and XmlDeserialize only forward
 * to the base; the latter casts the base's result to this type and throws InvalidCastException if
 * it is anything else. Clone gives the copy a Clone of each child that is present. The Equals
 * overload walks the children in the same order, delegating to each child's own Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtGetSetupInfoNS
{
    /// <summary>
    /// 情報取得（AppResExtGetSetupInfo）レスポンスクラス
    /// </summary>
    public class AppResExtGetSetupInfo : DataModelsBase
    {

        /// <summary>
        /// The child objects are all null after construction, and each can be replaced through its
        /// property.
        /// </summary>
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        private Common.ResultNS.Result m_Result;

        private SetupInfo m_SetupInfo;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppResExtGetSetupInfo()
        {
            // Starting at null means a freshly built response reports every child as absent to
            // Clone and Equals.
            m_FunctionVersion = null;
             
            m_Result = null;
             
            m_SetupInfo = null;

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
        public AppResExtGetSetupInfo XmlDeserialize(string s)
        {
            // A null result from the base passes through the cast as null.
            return (AppResExtGetSetupInfo)base.XmlDeserialize(s);
        }

		/// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public AppResExtGetSetupInfo Clone()
        {
            // The new instance starts with all children null, so skipping a null child below
            // leaves it null on the copy.
            AppResExtGetSetupInfo ret = new AppResExtGetSetupInfo();
             
            if (this.m_FunctionVersion != null)
            {
                // Each present child is copied by its own Clone rather than by copying the
                // reference.
                ret.FunctionVersion = this.m_FunctionVersion.Clone();
            }
             
            if (this.m_Result != null)
            {
                // Result follows the same pattern.
                ret.Result = this.m_Result.Clone();
            }
             
            if (this.m_SetupInfo != null)
            {
                // SetupInfo follows the same pattern as well.
                ret.SetupInfo = this.m_SetupInfo.Clone();
            }
             

            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(AppResExtGetSetupInfo obj)
        {
            // obj is checked first; obj's children are read through its properties and this
            // instance's through the fields.
            if (obj != null)
            {
                
                //FunctionVersion
                if(this.m_FunctionVersion == null && obj.FunctionVersion != null || this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    // Only one side has a FunctionVersion, so the responses differ.
                    return false;
                }
                if(this.m_FunctionVersion != null && obj.FunctionVersion != null && ! obj.FunctionVersion.Equals(this.m_FunctionVersion))
                {
                    return false;
                }



                //Result
                if(this.m_Result == null && obj.Result != null || this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                // Child equality is decided by the Result type's own Equals, called on obj's child
                // with this one as argument.
                if(this.m_Result != null && obj.Result != null && ! obj.Result.Equals(this.m_Result))
                {
                    return false;
                }



                //SetupInfo
                if(this.m_SetupInfo == null && obj.SetupInfo != null || this.m_SetupInfo != null && obj.SetupInfo == null)
                {
                    return false;
                }
                // Example: with equal FunctionVersion and Result, a SetupInfo present on only one
                // side fails at the check above; with both present, this call decides the outcome.
                if(this.m_SetupInfo != null && obj.SetupInfo != null && ! obj.SetupInfo.Equals(this.m_SetupInfo))
                {
                    return false;
                }

                // Reached when every child pair is equal or both null, including three null pairs.
                return true;
            }
            // A null argument returns false.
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
                this.m_FunctionVersion = value;
            }
        }
        
        /// <summary>
        /// 属性：結果情報アクセスアクセッサ
        /// 設定情報取得
        /// </summary>
        public Common.ResultNS.Result Result
        {
            get 
            { 
                return this.m_Result; 
            }
            set
            {
                // The setter keeps the reference it is given, so changes made through the caller's
                // Result object show up here.
                this.m_Result = value;
            }
        }
        
        /// <summary>
        /// 属性：設定情報アクセスアクセッサ
        /// 設定情報取得
        /// </summary>
        public SetupInfo SetupInfo
        {
            get 
            { 
                return this.m_SetupInfo; 
            }
            set
            {
                // Stored by reference, like the other two children.
                this.m_SetupInfo = value;
            }
        }
    }
}
