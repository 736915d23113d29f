/*
 * Holds the IWS settings as five string values and six nested setting objects, with property
 * access, a copy method and an equality test. The constructor sets every nested object to null,
 * and both Clone and Equals check for null before calling into one, so any subset of the nested
 * settings may be left unset. Clone copies the strings by reference and replaces each non-null
 * nested object with the result of its own Clone. Equals compares the eleven members in a fixed
 * sequence and stops at the first difference. That sequence checks
 * ApplicationOperationReceivingSetting before AutomaticLoginSetting, which changes only which
 * check fails first, not the result.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IWSSettingNS
{
        /// <summary>
        /// IWS設定クラス
        /// </summary>
        public class IWSSetting
        {
            #region メンバ変数
            /// <summary>
            /// The string members hold values exactly as set, with no parsing or range check, so a
            /// port such as WebServerPortNo or ApplicationPortNo may hold any text or null.
            /// </summary>
            private string m_SettingEnable;
            /// <summary>
            /// Stored and copied like the other strings. Clone puts the same string into the copy
            /// and Equals compares it as text, so two instances differ when only this value
            /// differs.
            /// </summary>
            private string m_FileuploadPassword;
            private string m_WebServerPortNo;
            private string m_ClientSocketEnable;
            private string m_ApplicationPortNo;
            /// <summary>
            /// The six nested members start null and are cloned and compared through their own
            /// types' Clone and Equals methods.
            /// </summary>
            private IWSSettingNS.PrintDataManipulationSetting m_PrintDataManipulationSetting;
            private IWSSettingNS.AuthScreenSetting m_AuthScreenSetting;
            private IWSSettingNS.IWSApplicationList m_IWSApplicationList;
            private IWSSettingNS.BackgroundSetting m_BackgroundSetting;
            private IWSSettingNS.AutomaticLoginSetting m_AutomaticLoginSetting;
            private IWSSettingNS.ApplicationOperationReceivingSetting m_ApplicationOperationReceivingSetting;
            #endregion

            #region コンストラクタ
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public IWSSetting()
            {
                // Explicit null for every nested member. Code that reads these properties must
                // handle null, because nothing here creates default instances.
                this.m_PrintDataManipulationSetting = null;
                this.m_AuthScreenSetting = null;
                this.m_IWSApplicationList = null;
                this.m_BackgroundSetting = null;
                this.m_AutomaticLoginSetting = null;
                this.m_ApplicationOperationReceivingSetting = null;
            }
            #endregion

            /// <summary>
            /// Builds a new instance through the public setters. Each nested member is cloned only
            /// when non-null, leaving the constructor's null otherwise. For example, a source with
            /// only AuthScreenSetting set yields a copy with that one nested object and five null
            /// ones.
            /// </summary>
            public IWSSetting Clone()
            {
                IWSSetting ret = new IWSSetting();

                ret.SettingEnable = this.m_SettingEnable;
                ret.FileuploadPassword = this.m_FileuploadPassword;
                ret.WebServerPortNo = this.m_WebServerPortNo;
                ret.ClientSocketEnable = this.m_ClientSocketEnable;
                ret.ApplicationPortNo = this.m_ApplicationPortNo;
                // The null guard prevents calling Clone on a missing member; the same pattern
                // repeats for each of the six nested settings.
                if (this.m_PrintDataManipulationSetting != null)
                {
                    ret.PrintDataManipulationSetting = this.m_PrintDataManipulationSetting.Clone();
                }
                if (this.m_AuthScreenSetting != null)
                {
                    ret.AuthScreenSetting = this.m_AuthScreenSetting.Clone();
                }
                if (this.m_IWSApplicationList != null)
                {
                    ret.IWSApplicationList = this.m_IWSApplicationList.Clone();
                }
                if (this.m_BackgroundSetting != null)
                {
                    ret.BackgroundSetting = this.m_BackgroundSetting.Clone();
                }
                if (this.m_AutomaticLoginSetting != null)
                {
                    ret.AutomaticLoginSetting = this.m_AutomaticLoginSetting.Clone();
                }
                if (this.m_ApplicationOperationReceivingSetting != null)
                {
                    ret.ApplicationOperationReceivingSetting = this.m_ApplicationOperationReceivingSetting.Clone();
                }
                return ret;
            }

            /// <summary>
            /// Overloads Equals for this type without overriding Object.Equals or GetHashCode, so
            /// hashing collections and calls through an object reference use reference equality
            /// instead. A null argument returns false. Each member passes when both sides are null,
            /// or when both are non-null and equal. A null on one side alone fails at once.
            /// </summary>
            public bool Equals(IWSSetting obj)
            {
                if (obj != null)
                {
                    // SettingEnable:string
                    if (this.m_SettingEnable == null && obj.SettingEnable != null ||
                    this.m_SettingEnable != null && obj.SettingEnable == null)
                    {
                        return false;
                    }
                    // String comparison uses String.Equals, which is ordinal and case-sensitive,
                    // so a SettingEnable of "true" does not equal "True".
                    if (this.m_SettingEnable != null && obj.SettingEnable != null &&
                    !obj.SettingEnable.Equals(this.m_SettingEnable))
                    {
                        return false;
                    }
                    // FileuploadPassword:string
                    if (this.m_FileuploadPassword == null && obj.FileuploadPassword != null ||
                    this.m_FileuploadPassword != null && obj.FileuploadPassword == null)
                    {
                        return false;
                    }
                    if (this.m_FileuploadPassword != null && obj.FileuploadPassword != null &&
                    !obj.FileuploadPassword.Equals(this.m_FileuploadPassword))
                    {
                        return false;
                    }
                    // WebServerPortNo:string
                    if (this.m_WebServerPortNo == null && obj.WebServerPortNo != null ||
                    this.m_WebServerPortNo != null && obj.WebServerPortNo == null)
                    {
                        return false;
                    }
                    if (this.m_WebServerPortNo != null && obj.WebServerPortNo != null &&
                    !obj.WebServerPortNo.Equals(this.m_WebServerPortNo))
                    {
                        return false;
                    }
                    // ClientSocketEnable:string
                    if (this.m_ClientSocketEnable == null && obj.ClientSocketEnable != null ||
                    this.m_ClientSocketEnable != null && obj.ClientSocketEnable == null)
                    {
                        return false;
                    }
                    if (this.m_ClientSocketEnable != null && obj.ClientSocketEnable != null &&
                    !obj.ClientSocketEnable.Equals(this.m_ClientSocketEnable))
                    {
                        return false;
                    }
                    // ApplicationPortNo:string
                    if (this.m_ApplicationPortNo == null && obj.ApplicationPortNo != null ||
                    this.m_ApplicationPortNo != null && obj.ApplicationPortNo == null)
                    {
                        return false;
                    }
                    if (this.m_ApplicationPortNo != null && obj.ApplicationPortNo != null &&
                    !obj.ApplicationPortNo.Equals(this.m_ApplicationPortNo))
                    {
                        return false;
                    }
                    // m_PrintDataManipulationSetting:PrintDataManipulationSetting
                    if (this.m_PrintDataManipulationSetting == null && obj.PrintDataManipulationSetting != null ||
                    this.m_PrintDataManipulationSetting != null && obj.PrintDataManipulationSetting == null)
                    {
                        return false;
                    }
                    // Nested members compare by calling Equals on the argument's value with this
                    // instance's value. The preceding check has already ruled out a one-sided
                    // null, so this call never runs on a null receiver.
                    if (this.m_PrintDataManipulationSetting != null && obj.PrintDataManipulationSetting != null &&
                    !obj.PrintDataManipulationSetting.Equals(this.m_PrintDataManipulationSetting))
                    {
                        return false;
                    }
                    // AuthScreenSetting:AuthScreenSetting
                    if (this.m_AuthScreenSetting == null && obj.AuthScreenSetting != null ||
                    this.m_AuthScreenSetting != null && obj.AuthScreenSetting == null)
                    {
                        return false;
                    }
                    if (this.m_AuthScreenSetting != null && obj.AuthScreenSetting != null &&
                    !obj.AuthScreenSetting.Equals(this.m_AuthScreenSetting))
                    {
                        return false;
                    }
                    // IWSApplicationList:IWSApplicationList
                    if (this.m_IWSApplicationList == null && obj.IWSApplicationList != null ||
                    this.m_IWSApplicationList != null && obj.IWSApplicationList == null)
                    {
                        return false;
                    }
                    if (this.m_IWSApplicationList != null && obj.IWSApplicationList != null &&
                    !obj.IWSApplicationList.Equals(this.m_IWSApplicationList))
                    {
                        return false;
                    }
                    // BackgroundSetting:BackgroundSetting
                    if (this.m_BackgroundSetting == null && obj.BackgroundSetting != null ||
                    this.m_BackgroundSetting != null && obj.BackgroundSetting == null)
                    {
                        return false;
                    }
                    if (this.m_BackgroundSetting != null && obj.BackgroundSetting != null &&
                    !obj.BackgroundSetting.Equals(this.m_BackgroundSetting))
                    {
                        return false;
                    }
                    //ApplicationOperationReceivingSetting:ApplicationOperationReceivingSetting
                    if ((this.m_ApplicationOperationReceivingSetting == null && obj.ApplicationOperationReceivingSetting != null) ||
                        (this.m_ApplicationOperationReceivingSetting != null && obj.ApplicationOperationReceivingSetting == null))
                    {
                        return false;
                    }
                    // The added parentheses do not change evaluation, since && already binds
                    // tighter than || in the other checks. This member is compared before
                    // AutomaticLoginSetting even though it is declared after it.
                    if ((this.m_ApplicationOperationReceivingSetting != null && obj.ApplicationOperationReceivingSetting != null) &&
                        !obj.ApplicationOperationReceivingSetting.Equals(this.m_ApplicationOperationReceivingSetting))
                    {
                        return false;
                    }
                    // AutomaticLoginSetting:AutomaticLoginSetting
                    if (this.m_AutomaticLoginSetting == null && obj.AutomaticLoginSetting != null ||
                    this.m_AutomaticLoginSetting != null && obj.AutomaticLoginSetting == null)
                    {
                        return false;
                    }
                    if (this.m_AutomaticLoginSetting != null && obj.AutomaticLoginSetting != null &&
                    !obj.AutomaticLoginSetting.Equals(this.m_AutomaticLoginSetting))
                    {
                        return false;
                    }
                    // Reached only after all eleven members pass their null and value checks.
                    return true;
                }
                else
                {
                    return false;
                }
            }

            #region プロパティ
            /// <summary>
            /// SettingEnable
            /// </summary>
            public string SettingEnable
            {
                get
                {
                    return m_SettingEnable;
                }
                set
                {
                    m_SettingEnable = value;
                }
            }

            /// <summary>
            /// FileuploadPassword
            /// </summary>
            public string FileuploadPassword
            {
                get
                {
                    return m_FileuploadPassword;
                }
                set
                {
                    m_FileuploadPassword = value;
                }
            }

            /// <summary>
            /// WebServerPortNo
            /// </summary>
            public string WebServerPortNo
            {
                get
                {
                    return m_WebServerPortNo;
                }
                set
                {
                    m_WebServerPortNo = value;
                }
            }

            /// <summary>
            /// ClientSocketEnable
            /// </summary>
            public string ClientSocketEnable
            {
                get
                {
                    return m_ClientSocketEnable;
                }
                set
                {
                    m_ClientSocketEnable = value;
                }
            }

            /// <summary>
            /// ApplicationPortNo
            /// </summary>
            public string ApplicationPortNo
            {
                get
                {
                    return m_ApplicationPortNo;
                }
                set
                {
                    m_ApplicationPortNo = value;
                }
            }

            /// <summary>
            /// PrintDataManipulationSetting
            /// </summary>
            public IWSSettingNS.PrintDataManipulationSetting PrintDataManipulationSetting
            {
                get
                {
                    return m_PrintDataManipulationSetting;
                }
                // Setters store the given reference as is, so two IWSSetting instances can share
                // one nested object until Clone gives one of them its own copy.
                set
                {
                    m_PrintDataManipulationSetting = value;
                }
            }

            /// <summary>
            /// AuthScreenSetting
            /// </summary>
            public IWSSettingNS.AuthScreenSetting AuthScreenSetting
            {
                get
                {
                    return m_AuthScreenSetting;
                }
                set
                {
                    m_AuthScreenSetting = value;
                }
            }

            /// <summary>
            /// IWSApplicationList
            /// </summary>
            public IWSSettingNS.IWSApplicationList IWSApplicationList
            {
                get
                {
                    return m_IWSApplicationList;
                }
                set
                {
                    m_IWSApplicationList = value;
                }
            }

            /// <summary>
            /// BackgroundSetting
            /// </summary>
            public IWSSettingNS.BackgroundSetting BackgroundSetting
            {
                get
                {
                    return m_BackgroundSetting;
                }
                set
                {
                    m_BackgroundSetting = value;
                }
            }

            /// <summary>
            /// AutomaticLoginSetting
            /// </summary>
            public IWSSettingNS.AutomaticLoginSetting AutomaticLoginSetting
            {
                get
                {
                    return m_AutomaticLoginSetting;
                }
                set
                {
                    m_AutomaticLoginSetting = value;
                }
            }

            /// <summary>
            /// ApplicationOperationReceivingSetting
            /// </summary>
            public IWSSettingNS.ApplicationOperationReceivingSetting ApplicationOperationReceivingSetting
            {
                get
                {
                    return m_ApplicationOperationReceivingSetting;
                }
                set
                {
                    m_ApplicationOperationReceivingSetting = value;
                }
            }
            #endregion
        }
}
