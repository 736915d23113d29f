/*
 * Holds the response message to a set-config-file request: an optional function version and an
 * optional Result, both null until assigned. XmlSerialize and XmlDeserialize pass the work to
 * DataModelsBase. Clone builds a new instance from each present part's own Clone. Equals checks
 * FunctionVersion before Result and treats a part that is null on both sides as matching.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
/// <summary>
/// ConfigFileの内容と端末情報提供サービス機能を設定する。
/// コンテントリソースURI：http://xx.xx.xx.xx/messagesetup
/// コンテントタイプ：application/xml
/// メソッド：put
/// 端末初期化前に通知する事。
/// </summary>
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppResExtSetConfigFileNS
{
    /// <summary>
    /// メッセージフォーマット 応答
    /// </summary>
    public class AppResExtSetConfigFile : DataModelsBase
    {
        /// <summary>
        /// Function version
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// 入力情報格納領域
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public AppResExtSetConfigFile()
        {

            // Both parts start null. A response that has not been filled in therefore compares
            // equal to another unfilled one.
            m_FunctionVersion = null;
            m_Result = null;

        }

        #region ベースクラスのオーバーライド

        public string XmlSerialize()
        {
            // Returns whatever string DataModelsBase produces for this instance; nothing is added
            // here.
            return base.XmlSerialize();
        }

        public AppResExtSetConfigFile XmlDeserialize(string s)
        {
            // The base result is cast directly. Any object of another type throws
            // InvalidCastException, and null is returned as null.
            return (AppResExtSetConfigFile)base.XmlDeserialize(s);
        }

        #endregion
        /// <summary>
        /// AppResExtSetConfigFileインスタンスの内容と等しいAppResExtSetConfigFileインスタンスを作成します。
        /// </summary>
        /// <returns>AppResExtSetConfigFileオブジェクト</returns>
        public AppResExtSetConfigFile Clone()
        {
            AppResExtSetConfigFile appResExtSetConfigFile = new AppResExtSetConfigFile();

            // Each part is cloned only if present, so absent parts stay null in the copy.
            if (null != this.m_FunctionVersion)
            {
                appResExtSetConfigFile.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (null != this.m_Result)
            {
                appResExtSetConfigFile.Result = this.m_Result.Clone();
            }
            return appResExtSetConfigFile;
        }


        /// <summary>
        /// 指定したAppResExtSetConfigFileインスタンスの内容と現在のAppResExtSetConfigFileインスタンスが等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">AppResExtSetConfigFileオブジェクト</param>
        /// <returns>等しい場合はtrue、等しくない場合はfalseを返します。</returns>
        public bool Equals(AppResExtSetConfigFile obj)
        {
            // A null argument returns false. A call whose argument is typed as object binds to
            // object.Equals, not to this overload.
            if (null != obj)
            {
                // Exactly one side null means unequal. Both null falls through to the Result
                // check.
                if ((null == this.m_FunctionVersion && null != obj.FunctionVersion)
                     || (null != this.m_FunctionVersion && null == obj.FunctionVersion))
                {
                    return false;
                }
                if (null != this.m_FunctionVersion && null != obj.FunctionVersion)
                {
                    // FunctionVersion's own Equals decides equality, called on the argument's
                    // value.
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                // Example: both FunctionVersion parts match, this Result is set and obj.Result is
                // null. This condition is then true and the method returns false.
                if ((null == this.m_Result && null != obj.Result)
                     || (null != this.m_Result && null == obj.Result))
                {
                    return false;
                }
                if (null != this.m_Result && null != obj.Result)
                {
                    // Result's own Equals decides equality of the two results.
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }
                // Both parts matched, either both null or equal by their own Equals.
                return true;
            }
            return false;
        }

        #region properties for corresponding xml

        /// <summary>
        /// <para>Function version</para>
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            set
            {
                // Stores the reference without a copy or check; null marks the part absent.
                m_FunctionVersion = value;
            }
            get
            {
                return m_FunctionVersion;
            }
        }

        /// <summary>
        /// <para>入力情報格納領域</para>
        /// </summary>
        public Result Result
        {
            set
            {
                // Same rule as FunctionVersion: the reference is stored unchanged, and null means
                // absent.
                m_Result = value;
            }
            get
            {
                return m_Result;
            }
        }

        #endregion


    }


}
