/*
 * Models a response carrying a FunctionVersion and a Result, and derives from DataModelsBase,
 * whose XML methods it forwards to. XmlDeserialize casts the base result to this type. Clone
 * copies the two nested objects through their own Clone methods. Equals compares them in order,
 * FunctionVersion first, with null on both sides treated as a match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.V3_8.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResSetConfigFileNS
{
    /// <summary><para>ResSetConfigFileのクラスです。</para></summary>
    public class ResSetConfigFile : DataModelsBase
    {
        private FunctionVersion m_FunctionVersion;
        private Result m_Result;

        /// <summary>
        /// 	<para>ResSetConfigFileのコンストラクタです。</para>
        /// </summary>
        public ResSetConfigFile()
        {
            // Both fields start null, so a new instance holds neither a version nor a result.
            m_FunctionVersion = null;
            m_Result = null;
        }

        /// <summary>
        /// 	<para>ResSetConfigFileのコンストラクタです。</para>
        /// </summary>
        /// <param name="result">Result</param>
        public ResSetConfigFile(Result result)
        {
            // Stores the given Result reference without cloning and leaves FunctionVersion at its
            // default null.
            m_Result = result;
        }
        //-------------------------------------------------------------------------
        //  public method
        //-------------------------------------------------------------------------
        /// <summary>
        /// 	<para>入力クラスのXMLシリアライズメソッドです。</para>
        /// </summary>
        /// <returns>XMLシリアライズされた文字列</returns>
        public string XmlSerialize()
        {
            // Forwards to the DataModelsBase implementation without adding anything.
            return base.XmlSerialize();
        }

        /// <summary>
        /// 	<para>入力クラスのXMLデシリアライズメソッドです。</para>
        /// </summary>
        /// <param name="s">XMLデシリアライズする文字列</param>
        /// <returns>ResSetConfigFileクラス</returns>
        public ResSetConfigFile XmlDeserialize(string s)
        {
            // The cast throws InvalidCastException if the base returns an object of another type;
            // a null result passes through as null.
            return (ResSetConfigFile)base.XmlDeserialize(s);
        }

        /// <summary>
        /// 	<para>入力クラスのクローンメソッドです。</para>
        /// </summary>
        /// <returns>ResSetConfigFileクラス(Clone)</returns>
        public ResSetConfigFile Clone()
        {
            // Starts from the all-null state, so a field that is null here remains null in the
            // copy.
            ResSetConfigFile instance = new ResSetConfigFile();
            if (this.m_FunctionVersion != null)
            {
                // Assigns through the property, which stores the cloned reference as is.
                instance.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (this.m_Result != null)
            {
                instance.Result = this.m_Result.Clone();
            }

            return instance;
        }

        /// <summary>
        /// 	<para>入力クラスのイコールメソッドです。</para>
        /// </summary>
        /// <param name="obj">ResSetConfigFileクラス</param>
        /// <returns>true：同じ、false：異なる</returns>
        public bool Equals(ResSetConfigFile obj)
        {
            // This typed overload does not override object.Equals; it runs only when called with
            // an argument typed as ResSetConfigFile.
            if (obj != null)
            {
                if (this.m_FunctionVersion == null && obj.FunctionVersion != null ||
                    this.m_FunctionVersion != null && obj.FunctionVersion == null)
                {
                    return false;
                }
                else if (this.m_FunctionVersion != null && obj.FunctionVersion != null)
                {
                    // Called on the argument's FunctionVersion, so that type's Equals decides the
                    // match.
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                if (this.m_Result == null && obj.Result != null ||
                    this.m_Result != null && obj.Result == null)
                {
                    return false;
                }
                else if (this.m_Result != null && obj.Result != null)
                {
                    // Result is compared only after FunctionVersion matched; a mismatch in either
                    // returns false.
                    if (!obj.Result.Equals(this.m_Result))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        //-------------------------------------------------------------------------
        //  public property
        //-------------------------------------------------------------------------
        /// <summary><para>FunctionVersion(Get/Set)</para></summary>
        public FunctionVersion FunctionVersion
        {
            get { return m_FunctionVersion; }
            set { m_FunctionVersion = value; }
        }
        /// <summary><para>Result(Get/Set)</para></summary>
        public Result Result
        {
            // The getter returns the stored reference, so changing the Result through it changes
            // this response.
            get { return m_Result; }
            set { m_Result = value; }
        }
    }
}
