/*
 * Response message with two children, FunctionVersion and Result, that relies on DataModelsBase
 * for XML conversion. XmlSerialize forwards to the base, and XmlDeserialize casts the base's
 * result to this type, so a different type from the base raises InvalidCastException. Clone copies
 * each present child through that child's own Clone. The Equals overload checks FunctionVersion
 * and then Result, each first by null pattern and then by the child's Equals.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtRebootRemoteSetupNS
{
    /// <summary>
    /// リモート設定情報システム再起動（AppResExtRebootRemoteSetup）レスポンスクラス
    /// </summary>
    public class AppResExtRebootRemoteSetup : DataModelsBase
    {

        /// <summary>
        /// Both child objects are null after construction and are set only through their
        /// properties.
        /// </summary>
        private Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        private Common.ResultNS.Result m_Result;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppResExtRebootRemoteSetup()
        {
            // With both children null, a new instance compares equal to another new instance.
            m_FunctionVersion = null;
             
            m_Result = null;

        }

		/// <summary>
        /// XMLにシリアライズを行います。
        /// </summary>
        /// <returns>XML文字列</returns>
        public string XmlSerialize()
        {
            // Adds nothing to the base call, so the XML produced depends entirely on
            // DataModelsBase.
            return base.XmlSerialize();
        }

		/// <summary>
        /// XMLから復元します。
        /// </summary>
        /// <param name="s">復元対象のXML文字列</param>
        /// <returns>復元した本クラス</returns>
        public AppResExtRebootRemoteSetup XmlDeserialize(string s)
        {
            // A null from the base passes through the cast unchanged.
            return (AppResExtRebootRemoteSetup)base.XmlDeserialize(s);
        }

		/// <summary>
        /// 複製生成
        /// </summary>
        /// <returns>複製生成したインスタンス</returns>
        public AppResExtRebootRemoteSetup Clone()
        {
            AppResExtRebootRemoteSetup ret = new AppResExtRebootRemoteSetup();
             
            // A null child is skipped, so it stays null on the copy, as the constructor left it.
            if (this.m_FunctionVersion != null)
            {
                ret.FunctionVersion = this.m_FunctionVersion.Clone();
            }
             
            if (this.m_Result != null)
            {
                // Result is copied with its own Clone instead of sharing this reference.
                ret.Result = this.m_Result.Clone();
            }
             

            return ret;
        }
        /// <summary>
        /// 同値確認
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>true=同値</returns>
        public bool Equals(AppResExtRebootRemoteSetup obj)
        {
            // Checking obj first keeps the property reads below from running on a null argument; a
            // null obj yields false at the end.
            if (obj != null)
            {
                
                //FunctionVersion
                if(this.m_FunctionVersion == null && obj.FunctionVersion != null || this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    // One FunctionVersion present and the other absent means unequal.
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
                // When both Results are present, equality is whatever Result.Equals returns when
                // given this instance's Result.
                if(this.m_Result != null && obj.Result != null && ! obj.Result.Equals(this.m_Result))
                {
                    return false;
                }

                // Example: two instances with the same FunctionVersion and both Results null end
                // here with true.
                return true;
            }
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
                // Stored by reference, so the caller and this response share the Result object.
                this.m_Result = value;
            }
        }
    }
}
