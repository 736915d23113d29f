/*
 * Copies data by reflection between two parallel families of types, one under the
 * MessageSetup4_7Library Define prefix and one under the SequenceSetupLibrary Define prefix.
 * CopyTo takes a two-column table of dotted property paths and uses its direction flag to pick
 * which column is read. For each matching row it fetches the source value with GetTargetObject,
 * rebuilds it as the counterpart type through AToB, and writes it back with SetValue. AToB gets
 * each new object from InstanceObject, which translates the type's full name with ConvertFullName
 * and asks the other library's factory to create it, then recurses over same-named public
 * properties. The three public flags are instance state that ConvertFullName reads, so callers
 * must set them before CopyTo to choose the custom-control and application-details mappings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_7.Convert
{
    /// <summary>
    /// Apart from the three flags, the only state kept is the two fixed prefixes, so one instance
    /// can serve several copies as long as the flags suit each of them.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Namespace prefix of the message-library types; every ConvertFullName rule except the
        /// CheckData pair builds its message-side text by appending to it.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Namespace prefix of the SequenceSetupLibrary types, used as the other side of each
        /// prefixed mapping in ConvertFullName.
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// When true, ControlList and CustomSetting under AppReqExtSetCustomControlNS map to and
        /// from Common.CustomSettingNS. This flag is tested before bOutFlg2, so when both are true
        /// it decides which namespace the shared Common.CustomSettingNS names map back to.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// When true, the same Common.CustomSettingNS pair is tied to AppResExtGetCustomControlNS
        /// instead, as long as bOutFlg has not already matched.
        /// </summary>
        public bool bOutFlg2;
        /// <summary>
        /// When true, the request and response SetApplicationDetails namespaces map to
        /// ReqSetApplicationDetailsNS and ResSetApplicationDetailsNS rather than falling through to
        /// the later unconditional rules.
        /// </summary>
        public bool bOutFlg3;

        // 2012/07/27 SDK対応 ここから

        public CopyValue()
        {
            // All overrides start off, so a new instance applies only the unconditional rules of
            // ConvertFullName until a caller sets a flag.
            this.bOutFlg = false;
            this.bOutFlg2 = false;
            this.bOutFlg3 = false;

			// Both prefixes end with a dot, so a namespace name appended in ConvertFullName, such
			// as ReqRebootNS, directly forms a full type-name prefix.
			this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Define.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }


        /// <summary>
        /// /// 名前空間、クラス名の接頭辞(DRADEVIO.OpenAPISDK.MessageSetup**.Define.)に
        /// 存在する要素をコンバートします
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string ConvertFullName(string s)
        {
            // Translates a full type name from either library into the other, so the same method
            // serves both copy directions. The flag blocks run first and compare whole names
            // exactly. This way ControlList and CustomSetting are caught here before the general
            // substring rules further down would turn them into ReqSetCustomControlNS or
            // ResGetCustomControlNS names.
            if (this.bOutFlg)
            {
                if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                }
                else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return this.strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
                }
            }

            // With both flags set, the SDK Common.CustomSettingNS names have already returned
            // under bOutFlg, but AppResExtGetCustomControlNS names are still converted here.
            if (this.bOutFlg2)
            {
                if (s == this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                }
                else if (s == this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting")
                {
                    return this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                }
                else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.ControlList")
                {
                    return this.strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                }
                else if (s == this.strSdkIFHeader + "Common.CustomSettingNS.CustomSetting")
                {
                    return this.strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
                }
            }

            if (this.bOutFlg3)
            {
			    // Unlike the exact matches above, this block uses substring search and Replace. A
			    // nested name such as strMessageHeader plus AppReqExtSetApplicationDetailsNS.X
			    // therefore becomes strSdkIFHeader plus ReqSetApplicationDetailsNS.X, with the
			    // rest of the string kept.
			    if (s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace
						(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS",
                        this.strSdkIFHeader + "ReqSetApplicationDetailsNS");
                }
                else if (s.IndexOf(this.strSdkIFHeader + "ReqSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace
						(this.strSdkIFHeader + "ReqSetApplicationDetailsNS",
						this.strMessageHeader + "AppReqExtSetApplicationDetailsNS");
                }
			    else if (s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace(this.strMessageHeader + "AppResExtSetApplicationDetailsNS", this.strSdkIFHeader + "ResSetApplicationDetailsNS");
                }
                else if (s.IndexOf(this.strSdkIFHeader + "ResSetApplicationDetailsNS") >= 0)
                {
                    return s.Replace(this.strSdkIFHeader + "ResSetApplicationDetailsNS", this.strMessageHeader + "AppResExtSetApplicationDetailsNS");
                }
            }

			// From here on the rules are unconditional and tried in order. The first rule whose
			// text occurs anywhere in s wins, and its Replace rewrites every occurrence of that
			// one text, so a name holding two different mapped namespaces has only one of them
			// converted.
			if (s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData") >= 0)
            {
                // The CheckData pair swaps the literal library namespaces rather than the two
                // Define prefixes held in the fields.
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup4_7Library.CheckData");
            }
            else if (s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_7Library.CheckData") >= 0)
            {
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_7Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteApplicationNS", this.strSdkIFHeader + "ReqDeleteApplicationNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqDeleteApplicationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqDeleteApplicationNS", this.strMessageHeader + "AppReqExtDeleteApplicationNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppResExtDeleteApplicationNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtDeleteApplicationNS", this.strSdkIFHeader + "ResDeleteApplicationNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ResDeleteApplicationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResDeleteApplicationNS", this.strMessageHeader + "AppResExtDeleteApplicationNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetCustomApplicationSettingNS", this.strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppResExtSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetCustomApplicationSettingNS", this.strSdkIFHeader + "ResSetCustomApplicationSettingNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ResSetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResSetCustomApplicationSettingNS", this.strMessageHeader + "AppResExtSetCustomApplicationSettingNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", this.strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetCustomApplicationSettingNS", this.strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS", this.strSdkIFHeader + "ResGetCustomApplicationSettingNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetCustomApplicationSettingNS", this.strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
            }

			else if (s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceInfoNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetDeviceInfoNS", this.strSdkIFHeader + "DeviceInfoNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "DeviceInfoNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "DeviceInfoNS", this.strMessageHeader + "AppResExtGetDeviceInfoNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetApplicationDetailsNS", this.strSdkIFHeader + "ReqGetApplicationDetailsNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetApplicationDetailsNS", this.strMessageHeader + "AppReqExtGetApplicationDetailsNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetApplicationDetailsNS", this.strSdkIFHeader + "ResGetApplicationDetailsNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ResGetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetApplicationDetailsNS", this.strMessageHeader + "AppResExtGetApplicationDetailsNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppResExtGetApplicationListNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetApplicationListNS", this.strSdkIFHeader + "ResGetApplicationListNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ResGetApplicationListNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetApplicationListNS", this.strMessageHeader + "AppResExtGetApplicationListNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppResExtGetCustomControlNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetCustomControlNS", this.strSdkIFHeader + "ResGetCustomControlNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ResGetCustomControlNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetCustomControlNS", this.strMessageHeader + "AppResExtGetCustomControlNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtGetCustomControlNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetCustomControlNS", this.strSdkIFHeader + "ReqGetCustomControlNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqGetCustomControlNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetCustomControlNS", this.strMessageHeader + "AppReqExtGetCustomControlNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtGetIconNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetIconNS", this.strSdkIFHeader + "ReqGetIconNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqGetIconNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetIconNS", this.strMessageHeader + "AppReqExtGetIconNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppResExtGetIconNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetIconNS", this.strSdkIFHeader + "ResGetIconNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ResGetIconNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetIconNS", this.strMessageHeader + "AppResExtGetIconNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppResExtSetIconNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetIconNS", this.strSdkIFHeader + "ResSetIconNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ResSetIconNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResSetIconNS", this.strMessageHeader + "AppResExtSetIconNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetIconNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetIconNS", this.strSdkIFHeader + "ReqSetIconNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqSetIconNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetIconNS", this.strMessageHeader + "AppReqExtSetIconNS");
            }

			// 上記は 4.2 + Declaration パッチ の OpenAPI バージョンあわせ。

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationNS", this.strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqApplicationRegistrationNS", this.strMessageHeader + "AppReqExtSetApplicationNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetApplicationNS", this.strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResApplicationRegistrationNS", this.strMessageHeader + "AppResExtSetApplicationNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetApplicationDetailsNS", this.strSdkIFHeader + "ReqApplicationRegistrationNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqApplicationRegistrationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqApplicationRegistrationNS", this.strMessageHeader + "AppReqExtSetApplicationDetailsNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppResExtSetApplicationDetailsNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetApplicationDetailsNS", this.strSdkIFHeader + "ResApplicationRegistrationNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ResApplicationRegistrationNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResApplicationRegistrationNS", this.strMessageHeader + "AppResExtSetApplicationDetailsNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppResExtSetCustomControlNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtSetCustomControlNS", this.strSdkIFHeader + "ResSetCustomControlNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ResSetCustomControlNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResSetCustomControlNS", this.strMessageHeader + "AppResExtSetCustomControlNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetCustomControlNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetCustomControlNS", this.strSdkIFHeader + "ReqSetCustomControlNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqSetCustomControlNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetCustomControlNS", this.strMessageHeader + "AppReqExtSetCustomControlNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtGetLanguageDataNS", this.strSdkIFHeader + "ReqGetLanguageDataNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqGetLanguageDataNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetLanguageDataNS", this.strMessageHeader + "AppReqExtGetLanguageDataNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppResExtGetLanguageDataNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppResExtGetLanguageDataNS", this.strSdkIFHeader + "ResGetLanguageDataNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ResGetLanguageDataNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ResGetLanguageDataNS", this.strMessageHeader + "AppResExtGetLanguageDataNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetLanguageDataNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetLanguageDataNS", this.strSdkIFHeader + "ReqSetLanguageDataNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqSetLanguageDataNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetLanguageDataNS", this.strMessageHeader + "AppReqExtSetLanguageDataNS");
            }

            else if (s.IndexOf(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteLanguageDataNS", this.strSdkIFHeader + "ReqDeleteLanguageDataNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqDeleteLanguageDataNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqDeleteLanguageDataNS", this.strMessageHeader + "AppReqExtDeleteLanguageDataNS");
            }

			else if (s.IndexOf(this.strMessageHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "DeviceCommunicationSettingNS", this.strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "DeviceCommunicationSettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "DeviceCommunicationSettingNS", this.strMessageHeader + "DeviceCommunicationSettingNS");
            }

			else if (s.IndexOf(this.strMessageHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "CommonLibrarySettingNS", this.strSdkIFHeader + "CommonLibrarySettingNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "CommonLibrarySettingNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "CommonLibrarySettingNS", this.strMessageHeader + "CommonLibrarySettingNS");
            }

			else if (s.IndexOf(this.strMessageHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "StatusInfoNS", this.strSdkIFHeader + "StatusInfoNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "StatusInfoNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "StatusInfoNS", this.strMessageHeader + "StatusInfoNS");
            }

			// 4.5
			else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetDeviceSettingNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtSetDeviceSettingNS", this.strSdkIFHeader + "ReqSetDeviceSettingNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ReqSetDeviceSettingNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqSetDeviceSettingNS", this.strMessageHeader + "AppReqExtSetDeviceSettingNS");
			}

			// 4.6
			else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqSetAccountMapConfigurationNS", this.strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
			}
			
			// 4.7
			else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetAccountMapNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtSetAccountMapNS", this.strSdkIFHeader + "ReqSetAccountMapNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ReqSetAccountMapNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqSetAccountMapNS", this.strMessageHeader + "AppReqExtSetAccountMapNS");
			}
			// 4.7
			else if (s.IndexOf(this.strMessageHeader + "AppReqExtRebootNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtRebootNS", this.strSdkIFHeader + "ReqRebootNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ReqRebootNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqRebootNS", this.strMessageHeader + "AppReqExtRebootNS");
			}
			
			else if (s.IndexOf(this.strMessageHeader + "AppReqExtGetDeviceSettingNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtGetDeviceSettingNS", this.strSdkIFHeader + "ReqGetDeviceSettingNS");	
			}
			else if (s.IndexOf(this.strSdkIFHeader + "ReqGetDeviceSettingNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqGetDeviceSettingNS", this.strMessageHeader + "AppReqExtGetDeviceSettingNS");
			}

			// 4.6
			else if (s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqGetAccountMapConfigurationNS", this.strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
			}
			
			// 4.7
			else if (s.IndexOf(this.strMessageHeader + "AppReqExtGetAccountMapNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtGetAccountMapNS", this.strSdkIFHeader + "ReqGetAccountMapNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ReqGetAccountMapNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqGetAccountMapNS", this.strMessageHeader + "AppReqExtGetAccountMapNS");
			}

			else if (s.IndexOf(this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", this.strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", this.strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
			}

			else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", this.strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", this.strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
			}

			else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetConfigFileNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtSetConfigFileNS", this.strSdkIFHeader + "ReqSetConfigFileNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ReqSetConfigFileNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqSetConfigFileNS", this.strMessageHeader + "AppReqExtSetConfigFileNS");
			}

			else if (s.IndexOf(this.strMessageHeader + "AppResExtSetConfigFileNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppResExtSetConfigFileNS", this.strSdkIFHeader + "ResSetConfigFileNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ResSetConfigFileNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ResSetConfigFileNS", this.strMessageHeader + "AppResExtSetConfigFileNS");
			}

			else if (s.IndexOf(this.strMessageHeader + "Common") >= 0)
			{
                return s.Replace(this.strMessageHeader + "Common", this.strSdkIFHeader + "Common");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "Common") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "Common", this.strMessageHeader + "Common");
			}
			else if (s.IndexOf(this.strMessageHeader + "AppReqExtDeleteIconNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtDeleteIconNS", this.strSdkIFHeader + "ReqDeleteIconNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ReqDeleteIconNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqDeleteIconNS", this.strMessageHeader + "AppReqExtDeleteIconNS");
			}
			//4.8
			else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetRestrictionListNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtSetRestrictionListNS", this.strSdkIFHeader + "ReqSetRestrictionListNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ReqSetRestrictionListNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqSetRestrictionListNS", this.strMessageHeader + "AppReqExtSetRestrictionListNS");
			}
			//4.9
			else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetCertificateNS") >= 0)
			{
                return s.Replace(this.strMessageHeader + "AppReqExtSetCertificateNS", this.strSdkIFHeader + "ReqSetCertificateNS");
			}
            else if (s.IndexOf(this.strSdkIFHeader + "ReqSetCertificateNS") >= 0)
			{
                return s.Replace(this.strSdkIFHeader + "ReqSetCertificateNS", this.strMessageHeader + "AppReqExtSetCertificateNS");
			}
            //4.12
            else if (s.IndexOf(this.strMessageHeader + "AppReqExtSetRemoteSetupNS") >= 0)
            {
                return s.Replace(this.strMessageHeader + "AppReqExtSetRemoteSetupNS", this.strSdkIFHeader + "ReqSetRemoteSetupNS");
            }
            else if (s.IndexOf(this.strSdkIFHeader + "ReqSetRemoteSetupNS") >= 0)
            {
                return s.Replace(this.strSdkIFHeader + "ReqSetRemoteSetupNS", this.strMessageHeader + "AppReqExtSetRemoteSetupNS");
            }
            // 2012/07/27 SDK対応 ここまで
            else
            {
                // Names that match no rule, including System types and types outside both
                // libraries, are returned unchanged. InstanceObject then asks the other library's
                // factory for that same name.
                return s;
            }
        }

        // 2012/07/30 SDK対応 ここから
        private object GetTargetObject(string target, object obj)
        {
            // Resolves a dotted path against obj: the first segment names the root type and is
            // skipped, and each later segment is read as a public property of the previous value.
            // For a path Root.A.B it returns obj.A.B, and for a one-segment path it returns obj
            // itself. A missing property or a null value along the way yields null, which AToB
            // treats as nothing to copy.
            System.Collections.ArrayList objLevelList = new System.Collections.ArrayList();

            string targetArrayData = target;
            string[] targetArray = targetArrayData.Split('.');
            objLevelList.Add(obj);

            // The loop starts at 1 because segment 0 is the root's short type name, which CopyTo
            // has already compared with the root object.
            for (int i = 1; i < targetArray.Length; i++)
            {
                // GetProperty with only a name searches public properties and throws
                // AmbiguousMatchException if more than one property of that name is found.
                PropertyInfo propInfo = objLevelList[i - 1].GetType().GetProperty(targetArray[i]);

                if(null == propInfo)
                {
                    return null;
                }

                // Passing null as the index works only for non-indexed properties.
                object tempOutOB = propInfo.GetValue(objLevelList[i - 1], null);

                if (null == tempOutOB)
                {
                    return null;
                }

                objLevelList.Add(tempOutOB);
            }

            // The list keeps every level walked, but only the last one is returned.
            return objLevelList[objLevelList.Count - 1];
        }

        /// <summary>
        /// Builds an empty object of the counterpart type for typeName, or returns whatever the
        /// chosen factory's Create gives for a name it does not know.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // A string needs no factory: returning an empty string lets AToB match the String name
            // and then take the source string itself.
            if (typeName == "System.String")
            {
                return string.Empty;
            }

			// A message-library name is converted to the SequenceSetupLibrary side and created by
			// the unqualified Instance class. Every other name, including System types other than
			// String, is converted and handed to the MessageSetup4_7Library factory.
			if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_7Library") >= 0)
            {
                Instance instanceSdk = new Instance();
                return instanceSdk.Create(ConvertFullName(typeName));
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Instance();
				return instance.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// Splits an object into an object array. It returns null for null input, and otherwise
        /// picks the factory with the same library test as InstanceObject but without converting
        /// any name.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // The length test keeps Substring in range for full names shorter than seven
            // characters. Any type starting with System. is cast straight to object[], so such
            // input is expected to already be an object array.
            if (obj.GetType().FullName.Length > "System.".Length && obj.GetType().FullName.Substring(0, "System.".Length) == "System.")
            {
                return (object[])obj;
            }

			// A message-library object goes to the unqualified Instance and any other object to
			// the MessageSetup4_7Library one; what Separate returns is decided by those classes.
			if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_7Library") >= 0)
            {
                Instance instanceSdk = new Instance();
                return instanceSdk.Separate(obj);
            }
            else
            {
                DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Instance instance = new DRADEVIO.OpenAPISDK.MessageSetup4_7Library.Instance();
				return instance.Separate(obj);
            }
        }

        /// <summary>
        /// Walks the same dotted path as GetTargetObject, skipping the root segment, and assigns
        /// Value to the last property. For Root.A.B it reads obj.A and then sets its B to Value;
        /// for Root.A it sets obj.A directly. It returns false only when a property name is not
        /// found, and at that point earlier levels have only been read, so nothing has been
        /// assigned. A one-segment path assigns nothing and returns true.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            PropertyInfo propInfo = null;
            ArrayList objList = new ArrayList();
            objList.Add(obj);

            for (int i = 1; i < str.Length; i++)
            {
                propInfo = objList[i - 1].GetType().GetProperty(str[i]);

                if (null == propInfo)
                {
                    return false;
                }

                if ((i + 1) == str.Length)
                {
                    // objList[objList.Count - 1] is the same object as objList[i - 1] here,
                    // because each earlier step appended exactly one value.
                    propInfo.SetValue(objList[objList.Count - 1], Value, null);
                }
                else
                {
                    object retObj = propInfo.GetValue(objList[i - 1], null);
                    objList.Add(retObj);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies each table row whose paths fit the two roots. bTo chooses the direction: when
        /// true, column 1 is read from input and column 0 written to output; when false, column 0
        /// is read and column 1 written. Rows are independent, so a failed row leaves its target
        /// untouched and the loop moves on.
        /// </summary>
        public void CopyTo(
            bool bTo,
            string[,] table,
            object input,
            object output)
        {
            if (input == null)
                throw new ArgumentNullException("input");

            if (output == null)
                throw new ArgumentNullException("output");

            int inIdx = 0;
            int outIdx = 0;

            // Only one of the two indexes becomes 1, so the read column and the write column are
            // always different.
            if (bTo)
            {
                inIdx = 1;
            }
            else
            {
                outIdx = 1;
            }

            // For a two-column table, table.Length counts every cell, so half of it is the row
            // count: a 5-by-2 table has Length 10 and gives 5 rows.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // A null here, from a missing property or a null value on the path, makes AToB
                // return false, so the output is left as it was for this row.
                object inOB = GetTargetObject(table[i, inIdx], input);
                object outOB = null;

                // Each root is matched by its short type name, without the namespace, against the
                // first path segment. One table can therefore hold rows for several root types,
                // and only rows naming both current roots are copied.
                if (output.GetType().Name == table[i, outIdx].Split('.')[0])
                {
                    if (input.GetType().Name == table[i, inIdx].Split('.')[0])
                    {
                        // The current output value is fetched, but AToB replaces it with a new
                        // instance built from inOB, so the output subtree is rebuilt rather than
                        // merged into.
                        outOB = GetTargetObject(table[i, outIdx], output);
                        if (AToB(inOB, ref outOB))
                        {
                            // The rebuilt object is assigned at the output path; the boolean from
                            // SetValue is not checked.
                            SetValue(output, table[i, outIdx].Split('.'), outOB);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recursively rebuilds objA as its counterpart type and returns it through objB. A null
        /// objA or an array returns false and leaves objB as passed in. Otherwise objB is always
        /// replaced by a fresh object from InstanceObject before anything is copied, so its
        /// incoming value is never used.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                if (objA.GetType().IsArray == true)
                {
                    // Because arrays return false, array-valued properties are never carried over;
                    // the target keeps whatever value the new or existing object already holds.
                    return false;
                }

                // If Create yields null, objB is now null and false is returned, so callers skip
                // their assignment and the target keeps its previous value.
                objB = InstanceObject(objA.GetType().FullName);

                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // Counterpart types are paired by short name, for example a type X under each
                // prefix. When the short names differ, the new instance is returned with its
                // defaults and the method still reports true.
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // System types are not rebuilt: the source object itself is taken, so a string
                    // is shared with the target and a value type is copied when the property is
                    // set.
                    if (objA.GetType().FullName.Length > "System.".Length && objA.GetType().FullName.Substring(0, "System.".Length) == "System.")
                    {
                        objB = objA;
                    }
                    else
                    {
                        // Only properties found by name on both types are copied. Each value is
                        // rebuilt by a recursive call, and the property is set only when that call
                        // returns true. Null, array or uncreatable values therefore leave the new
                        // object's own value in place.
                        foreach (PropertyInfo item in objA.GetType().GetProperties())
                        {
                            PropertyInfo p = objB.GetType().GetProperty(item.Name);

                            if (null == p)
                            {
                                continue;
                            }

                            object objUSE = p.GetValue(objB, null);
                            if (AToB(item.GetValue(objA, null), ref objUSE))
                            {
                                p.SetValue(objB, objUSE, null);
                            }
                        }
                    }
                }

                return true;
            }

            return false;
        }
        // 2012/07/30 SDK対応 ここまで
    }
}
