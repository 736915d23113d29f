/*
 * Copies values by reflection between two parallel families of message classes, one under
 * MessageSetup4_12Library and one under SequenceSetupLibrary. CopyTo reads rows of a two-column
 * table of dotted paths. For each row it resolves the source object with GetTargetObject,
 * deep-copies it with AToB and stores the copy at the other path with SetValue. AToB builds each
 * destination object through InstanceObject, which uses ConvertFullName to turn the source type's
 * full name into its counterpart and asks the matching Instance factory to create it, then copies
 * same-named properties recursively. The public flags bOutFlg, bOutFlg2 and bOutFlg3 change the
 * mapping ConvertFullName applies, so they must be set before CopyTo or AToB is called.
 */
using System;
using System.Reflection;
using System.Collections;
using Messagesetup = DRADEVIO.OpenAPISDK.MessageSetup4_12Library;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_12.Convert
{
	/// <summary>
	/// CopyValueクラスの説明です。
	/// </summary>
	class CopyValue
	{
		/// <summary>
		/// マクロシーケンス定義が、メッセージ・シーケンスの定義に同じメッセージが存在する場合
		/// に、メッセージクラスにデータをコピーするかどうか
		/// 存在する場合はtrue
		/// #None--2008/06/12 /識別フラグ
		/// </summary>
		public bool bOutFlg = false;

		/// <summary>
		/// マクロシーケンス定義が、メッセージ・シーケンスの定義に同じメッセージが存在する場合
		/// に、メッセージクラスにデータをコピーするかどうか
		/// 存在する場合はtrue
		/// #None--2008/06/12 /識別フラグ
		/// </summary>
		public bool bOutFlg2 = false;

		/// <summary>
		/// マクロシーケンス定義が、メッセージ・シーケンスの定義に同じメッセージが存在する場合
		/// に、メッセージクラスにデータをコピーするかどうか
		/// 存在する場合はtrue
		/// #None--2008/06/12 /識別フラグ
		/// </summary>
		public bool bOutFlg3 = false;


		/// <summary>
		/// メッセージシーケンスのメッセージクラスのヘッダー名
		/// </summary>
		private string strMessageHeader;

		/// <summary>
		/// マクロシーケンス定義のメッセージクラスのヘッダー名
		/// </summary>
		private string strSdkIFHeader;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CopyValue()
		{
			// Both headers end in "Define." so each name added to them below is a whole namespace
			// segment. For example, strMessageHeader + "StatusInfoNS" is
			// "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.StatusInfoNS".
			strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.Define.";
			// strSdkIFHeader has no version part, unlike strMessageHeader; ConvertFullName swaps
			// one header for the other, together with the namespace segment that follows it.
			strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
		}

		/// <summary>
		/// メッセージシーケンスの名前空間をマクロシーケンス定義の名前空間名に変換する
		/// </summary>
		/// <param name="s">メッセージシーケンスの名前空間名</param>
		/// <returns>マクロシーケンス定義の名前空間名</returns>
		private string ConvertFullName (string s) {
			// With bOutFlg set, only these four exact full names map between
			// AppReqExtSetCustomControlNS and Common.CustomSettingNS, in both directions. Without
			// the flag,
			// '...MessageSetup4_12Library.Define.AppReqExtSetCustomControlNS.ControlList' falls
			// through to the general chain and becomes
			// '...SequenceSetupLibrary.Define.ReqSetCustomControlNS.ControlList'.
			if (bOutFlg) {
				if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList") return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
				if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting") return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";

				if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList") return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
				if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
			}
			// bOutFlg2 does the same for AppResExtGetCustomControlNS. If both flags are set, an
			// SDK-side Common.CustomSettingNS name goes back to AppReqExtSetCustomControlNS,
			// because the bOutFlg block is checked first.
			if (bOutFlg2) {
				if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList") return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
				if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting") return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";

				if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList") return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
				if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
			}
			// With bOutFlg3, the SetApplicationDetails namespaces map to
			// Req/ResSetApplicationDetailsNS. Because this block runs before the general chain, it
			// overrides the chain's mapping of the same message-side names to
			// Req/ResApplicationRegistrationNS. Unlike the blocks above, it matches by substring
			// and uses Replace, so nested type names convert too.
			if (bOutFlg3) {
				if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS")) {
					return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqSetApplicationDetailsNS");
				}
				else if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS")) {
					return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
				}
				else if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS")) {
					return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResSetApplicationDetailsNS");
				}
				else if (0 <= s.IndexOf(strSdkIFHeader + "ResSetApplicationDetailsNS")) {
					return s.Replace(strSdkIFHeader + "ResSetApplicationDetailsNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
				}
			}

			// In the general chain each test is a substring search and the first hit wins, so the
			// order of branches matters. Replace swaps the matched prefix and keeps the rest of
			// the name. CheckData is not under 'Define.', so these branches use literal prefixes.
			// Example: '...SequenceSetupLibrary.CheckData.X' becomes
			// '...MessageSetup4_12Library.CheckData.X'. s must not be null, since IndexOf is
			// called on it.
			if ( 0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData") ) {
				return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData", "DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData");
			}
			else if ( 0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData") ) {
				return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup4_12Library.CheckData", "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS", strSdkIFHeader + "ReqDeleteApplicationNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS") ) {
				return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS", strMessageHeader + "AppReqExtDeleteApplicationNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS") ) {
				return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS", strSdkIFHeader + "ResDeleteApplicationNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS") ) {
				return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS", strMessageHeader + "AppResExtDeleteApplicationNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS", strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS") ) {
				return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS", strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS") ) {
				return s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS", strSdkIFHeader + "ResSetCustomApplicationSettingNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS") ) {
				return s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS", strMessageHeader + "AppResExtSetCustomApplicationSettingNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtGetCustomApplicationSettingNS", strSdkIFHeader + "ReqGetCustomApplicationSettingNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomApplicationSettingNS") ) {
				return s.Replace(strSdkIFHeader + "ReqGetCustomApplicationSettingNS", strMessageHeader + "AppReqExtGetCustomApplicationSettingNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS") ) {
				return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS", strSdkIFHeader + "ResGetCustomApplicationSettingNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS") ) {
				return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS", strMessageHeader + "AppResExtGetCustomApplicationSettingNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS") ) {
				return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS", strSdkIFHeader + "DeviceInfoNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS") ) {
				return s.Replace(strSdkIFHeader + "DeviceInfoNS", strMessageHeader + "AppResExtGetDeviceInfoNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS", strSdkIFHeader + "ReqGetApplicationDetailsNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS") ) {
				return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS", strMessageHeader + "AppReqExtGetApplicationDetailsNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS") ) {
				return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS", strSdkIFHeader + "ResGetApplicationDetailsNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS") ) {
				return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS", strMessageHeader + "AppResExtGetApplicationDetailsNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS") ) {
				return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS", strSdkIFHeader + "ResGetApplicationListNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS") ) {
				return s.Replace(strSdkIFHeader + "ResGetApplicationListNS", strMessageHeader + "AppResExtGetApplicationListNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS") ) {
				return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS", strSdkIFHeader + "ResGetCustomControlNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS") ) {
				return s.Replace(strSdkIFHeader + "ResGetCustomControlNS", strMessageHeader + "AppResExtGetCustomControlNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS", strSdkIFHeader + "ReqGetCustomControlNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS") ) {
				return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS", strMessageHeader + "AppReqExtGetCustomControlNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtGetIconNS", strSdkIFHeader + "ReqGetIconNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS") ) {
				return s.Replace(strSdkIFHeader + "ReqGetIconNS", strMessageHeader + "AppReqExtGetIconNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS") ) {
				return s.Replace(strMessageHeader + "AppResExtGetIconNS", strSdkIFHeader + "ResGetIconNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS") ) {
				return s.Replace(strSdkIFHeader + "ResGetIconNS", strMessageHeader + "AppResExtGetIconNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS") ) {
				return s.Replace(strMessageHeader + "AppResExtSetIconNS", strSdkIFHeader + "ResSetIconNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS") ) {
				return s.Replace(strSdkIFHeader + "ResSetIconNS", strMessageHeader + "AppResExtSetIconNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetIconNS", strSdkIFHeader + "ReqSetIconNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS") ) {
				return s.Replace(strSdkIFHeader + "ReqSetIconNS", strMessageHeader + "AppReqExtSetIconNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") ) {
				return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS") ) {
				return s.Replace(strMessageHeader + "AppResExtSetApplicationNS", strSdkIFHeader + "ResApplicationRegistrationNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") ) {
				return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS", strSdkIFHeader + "ReqApplicationRegistrationNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS") ) {
				return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS", strMessageHeader + "AppReqExtSetApplicationDetailsNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS") ) {
				return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS", strSdkIFHeader + "ResApplicationRegistrationNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS") ) {
				return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS", strMessageHeader + "AppResExtSetApplicationDetailsNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS") ) {
				return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS", strSdkIFHeader + "ResSetCustomControlNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS") ) {
				return s.Replace(strSdkIFHeader + "ResSetCustomControlNS", strMessageHeader + "AppResExtSetCustomControlNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS", strSdkIFHeader + "ReqSetCustomControlNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS") ) {
				return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS", strMessageHeader + "AppReqExtSetCustomControlNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS", strSdkIFHeader + "ReqGetLanguageDataNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS") ) {
				return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS", strMessageHeader + "AppReqExtGetLanguageDataNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS") ) {
				return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS", strSdkIFHeader + "ResGetLanguageDataNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS") ) {
				return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS", strMessageHeader + "AppResExtGetLanguageDataNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS", strSdkIFHeader + "ReqSetLanguageDataNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS") ) {
				return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS", strMessageHeader + "AppReqExtSetLanguageDataNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS", strSdkIFHeader + "ReqDeleteLanguageDataNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS") ) {
				return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS", strMessageHeader + "AppReqExtDeleteLanguageDataNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS") ) {
				return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS", strSdkIFHeader + "DeviceCommunicationSettingNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS") ) {
				return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS", strMessageHeader + "DeviceCommunicationSettingNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS") ) {
				return s.Replace(strMessageHeader + "CommonLibrarySettingNS", strSdkIFHeader + "CommonLibrarySettingNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS") ) {
				return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS", strMessageHeader + "CommonLibrarySettingNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "StatusInfoNS") ) {
				return s.Replace(strMessageHeader + "StatusInfoNS", strSdkIFHeader + "StatusInfoNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS") ) {
				return s.Replace(strSdkIFHeader + "StatusInfoNS", strMessageHeader + "StatusInfoNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS", strSdkIFHeader + "ReqSetDeviceSettingNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS") ) {
				return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS", strMessageHeader + "AppReqExtSetDeviceSettingNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS", strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS") ) {
				return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS", strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS", strSdkIFHeader + "ReqSetAccountMapNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS") ) {
				return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS", strMessageHeader + "AppReqExtSetAccountMapNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtRebootNS", strSdkIFHeader + "ReqRebootNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS") ) {
				return s.Replace(strSdkIFHeader + "ReqRebootNS", strMessageHeader + "AppReqExtRebootNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS", strSdkIFHeader + "ReqGetDeviceSettingNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS") ) {
				return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS", strMessageHeader + "AppReqExtGetDeviceSettingNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS", strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS") ) {
				return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS", strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS", strSdkIFHeader + "ReqGetAccountMapNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS") ) {
				return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS", strMessageHeader + "AppReqExtGetAccountMapNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS") ) {
				return s.Replace(strSdkIFHeader + "ReqGetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtGetBrowserApplicationCertificateNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS", strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS") ) {
				return s.Replace(strSdkIFHeader + "ReqSetBrowserApplicationCertificateNS", strMessageHeader + "AppReqExtSetBrowserApplicationCertificateNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetConfigFileNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetConfigFileNS", strSdkIFHeader + "ReqSetConfigFileNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetConfigFileNS") ) {
				return s.Replace(strSdkIFHeader + "ReqSetConfigFileNS", strMessageHeader + "AppReqExtSetConfigFileNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppResExtSetConfigFileNS") ) {
				return s.Replace(strMessageHeader + "AppResExtSetConfigFileNS", strSdkIFHeader + "ResSetConfigFileNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ResSetConfigFileNS") ) {
				return s.Replace(strSdkIFHeader + "ResSetConfigFileNS", strMessageHeader + "AppResExtSetConfigFileNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtExecuteConnectNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtExecuteConnectNS", strSdkIFHeader + "ReqExecuteConnectNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqExecuteConnectNS") ) {
				return s.Replace(strSdkIFHeader + "ReqExecuteConnectNS", strMessageHeader + "AppReqExtExecuteConnectNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtInterruptCommunicationCheckNS", strSdkIFHeader + "ReqInterruptCommunicationCheckNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqInterruptCommunicationCheckNS") ) {
				return s.Replace(strSdkIFHeader + "ReqInterruptCommunicationCheckNS", strMessageHeader + "AppReqExtInterruptCommunicationCheckNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "Common") ) {
				return s.Replace(strMessageHeader + "Common", strSdkIFHeader + "Common");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "Common") ) {
				return s.Replace(strSdkIFHeader + "Common", strMessageHeader + "Common");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteIconNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtDeleteIconNS", strSdkIFHeader + "ReqDeleteIconNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteIconNS") ) {
				return s.Replace(strSdkIFHeader + "ReqDeleteIconNS", strMessageHeader + "AppReqExtDeleteIconNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRestrictionListNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetRestrictionListNS", strSdkIFHeader + "ReqSetRestrictionListNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetRestrictionListNS") ) {
				return s.Replace(strSdkIFHeader + "ReqSetRestrictionListNS", strMessageHeader + "AppReqExtSetRestrictionListNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCertificateNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetCertificateNS", strSdkIFHeader + "ReqSetCertificateNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetCertificateNS") ) {
				return s.Replace(strSdkIFHeader + "ReqSetCertificateNS", strMessageHeader + "AppReqExtSetCertificateNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtSetRemoteSetupNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtSetRemoteSetupNS", strSdkIFHeader + "ReqSetRemoteSetupNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqSetRemoteSetupNS") ) {
				return s.Replace(strSdkIFHeader + "ReqSetRemoteSetupNS", strMessageHeader + "AppReqExtSetRemoteSetupNS");
			}
			else if ( 0 <= s.IndexOf(strMessageHeader + "AppReqExtActivateBrowserNS") ) {
				return s.Replace(strMessageHeader + "AppReqExtActivateBrowserNS", strSdkIFHeader + "ReqActivateBrowserNS");
			}
			else if ( 0 <= s.IndexOf(strSdkIFHeader + "ReqActivateBrowserNS") ) {
				return s.Replace(strSdkIFHeader + "ReqActivateBrowserNS", strMessageHeader + "AppReqExtActivateBrowserNS");
			}
			
			// Names that match no branch, such as System types or classes outside both libraries,
			// are returned unchanged.
			return s;
		}

		/// <summary>
		/// 指定オブジェクトのオブジェクトを取得する
		/// </summary>
		/// <param name="target">指定オブジェクト</param>
		/// <param name="obj">取得するオブジェクト</param>
		/// <returns>指定オブジェクトのオブジェクト取得に成功した場合は、取得したオブジェクト</returns>
		private object GetTargetObject(string target, object obj) {
			// objs holds the chain of objects walked so far; objs[i - 1] is the parent whose
			// property str[i] is read.
			ArrayList objs = new ArrayList();

			// 階層で分解
			string[] str = target.Split('.');

			// Segment 0 is the class name and is never looked up; obj stands for it. A one-segment
			// target therefore returns obj itself, and 'X.A.B' returns obj.A.B.
			objs.Add(obj);

			// 引数objsを基に、指定オブジェクトのオブジェクトを取得
			for (int i = 1; i < str.Length; ++i) {
				// GetProperty(string) finds public instance properties on the parent's runtime
				// type.
				PropertyInfo pi = objs[i - 1].GetType().GetProperty(str[i]);
				// A missing property ends the walk with null, which AToB treats as nothing to
				// copy.
				if (pi == null) return null;

				object o = pi.GetValue(objs[i - 1], null);
				// A null value along the path also yields null, so deeper segments are never
				// reached.
				if (o == null) return null;

				// Each step adds one object, so the last element is the value of the final
				// segment.
				objs.Add(o);
			}

			// 最終オブジェクトを返す
			return objs[objs.Count - 1];
		}

		/// <summary>
		/// オブジェクトインスタンスを生成する
		/// </summary>
		/// <param name="typeName">オブジェクトの名前</param>
		/// <returns>変換後の型名で生成したオブジェクトインスタンス</returns>
		private object InstanceObject(string typeName) {
			// Strings get an empty string here instead of going through a factory; AToB then
			// replaces it with the source string itself.
			if (typeName == "System.String") return "";
			Instance instance;
			// A message-side name is converted to its SDK-side counterpart, and the unqualified
			// Instance is asked to create it. Any other name is converted and handed to
			// Messagesetup.Instance. The object produced therefore belongs to the other family:
			// '...MessageSetup4_12Library.Define.AppReqExtRebootNS.X' asks for
			// '...SequenceSetupLibrary.Define.ReqRebootNS.X'.
			if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_12Library")) {
				instance = new Instance();
				return instance.Create(ConvertFullName(typeName));
			}
			Messagesetup.Instance msg = new Messagesetup.Instance();
			return msg.Create(ConvertFullName(typeName));
		}

		/// <summary>
		/// オブジェクトから、プロパティを取得し、プロパティ毎に分割する
		/// </summary>
		/// <param name="obj">オブジェクト</param>
		/// <returns>プロパティ毎に分割したオブジェクトの配列</returns>
		private object[] SeparateObject(object obj) {
			// Null input gives null.
			if (obj == null) return null;
			// Full names longer than 7 characters that start with 'System.' are cast straight to
			// object[]. The cast succeeds for arrays of reference types such as System.Object[] or
			// System.String[]; any other System type throws InvalidCastException.
			if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.") {
				return (object[])obj;
			}
			Instance instance;
			// Other objects go to the factory of their own family, chosen by the same namespace
			// test as InstanceObject but without name conversion.
			if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup4_12Library")) {
				instance = new Instance();
				return instance.Separate(obj);
			}
			Messagesetup.Instance msg = new Messagesetup.Instance();
			return msg.Separate(obj);
		}

		/// <summary>
		/// オブジェクトに値をセットする
		/// </summary>
		/// <param name="obj">オブジェクト</param>
		/// <param name="str">指定オブジェクト</param>
		/// <param name="Value">値</param>
		/// <returns>取得成功した場合、true</returns>
		private bool SetValue(object obj, string[] str, object Value){
			ArrayList objs = new ArrayList();
			// objs[0] is the root, and each middle step appends one property value, so
			// objs[objs.Count - 1] is always the parent of the property being read or set.
			objs.Add(obj);

			// 引数strと引数objを基に、objにValueを設定
			PropertyInfo pi = null;
			// Example: with str = {'X', 'A', 'B'}, i = 1 reads obj.A into objs and i = 2 sets B on
			// that object to Value. With a single segment the loop does not run, and true is
			// returned with nothing set.
			for (int i = 1; i < str.Length; ++i) {
				pi = objs[i - 1].GetType().GetProperty(str[i]);
				// A missing property returns false. Only the last step writes, so nothing has been
				// changed by then.
				if (pi == null) return false;

				if (i + 1 == str.Length) {
					pi.SetValue(objs[objs.Count - 1], Value, null);
				} else {
					// Each middle property must already hold an object: a null added here makes
					// the next GetType call throw NullReferenceException.
					object o = pi.GetValue(objs[i - 1], null);
					objs.Add(o);
				}
			}
			return true;
		}

		/// <summary>
		/// データコピー
		/// </summary>
		/// <param name="bTo">コピーの方向
		/// メッセージシーケンス定義ファイルから、マクロシーケンス定義ファイルを生成する場合、またはデータ構造毎に用意されたメッセージクラスへコピーする場合はtrue
		/// マクロシーケンス定義ファイルから、メッセージシーケンス定義ファイルを生成する場合、またはデータ構造毎に用意されたメッセージクラスからプロパティクラスへコピーする場合はfalse
		/// </param>
		/// <param name="table">コピーする要素名(2行に対応するテーブル名)
		/// 2行で1つのコピー要素。行中のピリオドでフィールドを識別する
		/// 先頭の要素はプロパティを取るクラス(入力側)名で、以下から要素名
		/// 新旧クラスの要素名綴りは同一にすること
		/// </param>
		/// <param name="input">入力クラスのインスタンス</param>
		/// <param name="output">出力クラスのインスタンス</param>
		public bool CopyTo(bool bTo, string[,] table, object input, object output){ 
			// チェック
			if (input == null) throw new ArgumentNullException("input");
			// Both instances are required before any row is read.
			if (output == null) throw new ArgumentNullException("output");

			// Copy先によって参照する要素名を切り替え
			int idx = 0;
			// idx is the source column and idx2 the destination column, and exactly one of them
			// becomes 1. With bTo = true, column 1 paths are copied into column 0 paths; with
			// false, the other way.
			int idx2 = 0;
			if (bTo) {
				// メッセージシーケンス定義ファイルから、マクロシーケンス定義ファイルを生成する場合、
				// またはデータ構造毎に用意されたメッセージクラスへコピーする場合
				idx = 1;	// 参照する要素はテーブル中の1番目の要素名
			} else {
				// マクロシーケンス定義ファイルから、メッセージシーケンス定義ファイルを生成する場合、
				// またはデータ構造毎に用意されたメッセージクラスからプロパティクラスへコピーする場合
				idx2 = 1;	// 参照する要素はテーブル中の2番目の要素名
			}

			// テーブル分割ループ
			for (int i = 0; i < table.Length / 2; ++i) {
				// 指定オブジェクトのオブジェクトを取得(コピー元オブジェクト)
				object inputobj = GetTargetObject(table[i, idx], input);

				// 要素比較(先頭の要素ではない部分)
				object outputobj = null;
				// table.Length counts every cell, so for a [rows, 2] table Length / 2 is the row
				// count: 6 cells give 3 rows. A row is used only when its first path segments
				// equal the short type names (Type.Name, without namespace) of output and input,
				// so one table can hold rows for several class pairs. The source path is still
				// resolved before this test for every row.
				if (output.GetType().Name == table[i, idx2].Split('.')[0] && input.GetType().Name == table[i, idx].Split('.')[0]) {
					// 指定オブジェクトのオブジェクトを取得(コピー先オブジェクト)
					outputobj = GetTargetObject(table[i, idx2], output);
	
					// outputobj holds the current destination value, but AToB replaces it with a
					// new instance built from inputobj. If inputobj is null, is an array or cannot
					// be instantiated, AToB returns false and the destination is left as it was.
					if (AToB(inputobj, ref outputobj)) {
						// A false result from SetValue, caused by a missing destination property,
						// does not stop the loop.
						SetValue(output, table[i, idx2].Split('.'), outputobj);
					}
				}
			}
			// The method reaches this line with true however many rows were skipped; failures show
			// only as exceptions.
			return true;
		}

		/// <summary>
		/// 要素のコピー
		/// </summary>
		/// <param name="objA">コピー元オブジェクト</param>
		/// <param name="objB">コピー先オブジェクト</param>
		/// <returns>コピー成功した場合、true</returns>
		public bool AToB(object objA, ref object objB) {
			// The incoming objB is never read. For a non-null objA it is replaced by a new
			// instance; for a null objA it stays as passed and false is returned.
			if (objA != null) {
				// Arrays are not copied, so the caller keeps the destination's existing value.
				if (objA.GetType().IsArray) return false;

				// The new object is of objA's counterpart type, found through InstanceObject and
				// ConvertFullName; for System.String it is an empty string.
				objB = InstanceObject(objA.GetType().FullName);
				if (objB == null) return false;
				if (objA.GetType() == null || objB.GetType() == null) return false;

				// Types are compared by short name only, since their namespaces differ between the
				// families. When the names differ, no property is copied but true is still
				// returned, so the caller stores the fresh, unfilled instance.
				if (objA.GetType().Name == objB.GetType().Name) {
					// Non-array System types are taken as they are: objB becomes the same object
					// as objA, and the created instance is dropped. Example: a string property
					// 'A1' gets '' from InstanceObject; the names String and String match, so objB
					// becomes 'A1'.
					if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.") {
						objB = objA;
						return true;
					}
					// Every public property of objA is copied by name into objB through a
					// recursive AToB call, so nested classes are rebuilt as their counterpart
					// types at each level.
					foreach (PropertyInfo pi in objA.GetType().GetProperties()) {
						PropertyInfo pi2 = objB.GetType().GetProperty(pi.Name);
						// A source property the destination type lacks is skipped, and copying
						// goes on with the next property.
						if (pi2 == null) continue;
						// value is the property's current value on the new objB; the recursive
						// call replaces it when the source value is non-null.
						object value = pi2.GetValue(objB, null);
						// When the nested copy fails (null source, array or no instance), objB
						// keeps whatever value its construction gave that property.
						if (AToB(pi.GetValue(objA, null), ref value)) {
							pi2.SetValue(objB, value, null);
						} else {
							continue;
						}
					}
				}
				return true;
			}
			// A null source yields false, so the caller keeps its destination value.
			return false;
		}
	}
}
