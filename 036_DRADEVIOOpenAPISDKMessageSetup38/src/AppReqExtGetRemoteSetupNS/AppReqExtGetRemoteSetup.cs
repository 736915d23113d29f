/*
 * Holds the request message for getting the remote setup: an optional function version and
 * optional operator info, both null until a caller assigns them through the properties.
 * XmlSerialize and XmlDeserialize pass the work to DataModelsBase. Clone builds a new instance,
 * filling each part from that part's own Clone when the source has one. Equals compares the two
 * parts in order and treats a part that is null on both sides as matching.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
/// <summary>
/// バージョン報告を取得する。
/// コンテントタイプ：application/xml
/// メソッド：Get
/// </summary>
namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtGetRemoteSetupNS
{
    /// <summary>
    /// メッセージフォーマット 要求
    /// </summary>
    public class AppReqExtGetRemoteSetup : DataModelsBase
    {
        /// <summary>
        /// Function version
        /// </summary>
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// 入力情報格納領域
        /// </summary>
        private OperatorInfo m_OperatorInfo;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public AppReqExtGetRemoteSetup()
        {

            // Both parts start null, so Clone only has to assign the parts the source really has.
            // A null part in the source stays null in the copy.
            m_FunctionVersion = null;
            m_OperatorInfo = null;

        }

        #region ベースクラスのオーバーライド

        public string XmlSerialize()
        {
            // Does nothing itself; it returns whatever string DataModelsBase produces for this
            // instance.
            return base.XmlSerialize();
        }

        public AppReqExtGetRemoteSetup XmlDeserialize(string s)
        {
            // Casts the base result to this type. A direct cast throws InvalidCastException when
            // the object is of another type, and a null result passes through as null.
            return (AppReqExtGetRemoteSetup)base.XmlDeserialize(s);
        }

        #endregion
        /// <summary>
        /// AppReqExtGetRemoteSetupインスタンスの内容と等しいAppReqExtGetRemoteSetupインスタンスを作成します。
        /// </summary>
        /// <returns>AppReqExtGetRemoteSetupオブジェクト</returns>
        public AppReqExtGetRemoteSetup Clone()
        {
            AppReqExtGetRemoteSetup appReqExtGetRemoteSetup = new AppReqExtGetRemoteSetup();

            // Parts that are absent are skipped, so Clone is never called on null.
            if (null != this.m_FunctionVersion)
            {
                appReqExtGetRemoteSetup.FunctionVersion = this.m_FunctionVersion.Clone();
            }
            if (null != this.m_OperatorInfo)
            {
                appReqExtGetRemoteSetup.OperatorInfo = this.m_OperatorInfo.Clone();
            }
            return appReqExtGetRemoteSetup;
        }


        /// <summary>
        /// 指定したAppReqExtGetRemoteSetupインスタンスの内容と現在のAppReqExtGetRemoteSetupインスタンスが等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">AppReqExtGetRemoteSetupオブジェクト</param>
        /// <returns>等しい場合はtrue、等しくない場合はfalseを返します。</returns>
        public bool Equals(AppReqExtGetRemoteSetup obj)
        {
            // A null argument returns false. This is an overload taking this type, so a call whose
            // argument is typed as object binds to object.Equals instead of this method.
            if (null != obj)
            {
                // Exactly one side null means unequal. When both are null neither branch runs, and
                // the check moves on to OperatorInfo.
                if ((null == this.m_FunctionVersion && null != obj.FunctionVersion)
                     || (null != this.m_FunctionVersion && null == obj.FunctionVersion))
                {
                    return false;
                }
                if (null != this.m_FunctionVersion && null != obj.FunctionVersion)
                {
                    // Uses FunctionVersion's own Equals, called on the argument's value with this
                    // instance's value as the parameter.
                    if (!obj.FunctionVersion.Equals(this.m_FunctionVersion))
                    {
                        return false;
                    }
                }
                if ((null == this.m_OperatorInfo && null != obj.OperatorInfo)
                     || (null != this.m_OperatorInfo && null == obj.OperatorInfo))
                {
                    return false;
                }
                if (null != this.m_OperatorInfo && null != obj.OperatorInfo)
                {
                    if (!obj.OperatorInfo.Equals(this.m_OperatorInfo))
                    {
                        return false;
                    }
                }
                // Reached only when both parts matched, either both null or equal by their own
                // Equals.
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
                // Stores the reference as given, with no check and no copy. Assigning null marks
                // the part as absent, which Clone and Equals both honour.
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
        public OperatorInfo OperatorInfo
        {
            set
            {
                // Same rule as FunctionVersion: the reference is kept as given, and null means
                // absent.
                m_OperatorInfo = value;
            }
            get
            {
                return m_OperatorInfo;
            }
        }

        #endregion


    }


}
