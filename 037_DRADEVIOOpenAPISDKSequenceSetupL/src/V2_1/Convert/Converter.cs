/*
 * Copies values from objects of one library's types onto objects of the other library's types by
 * reflection, guided by tables of dotted property paths. Each parameter class holds such a table
 * and calls CopyValue.CopyTo with a fresh output object. CopyTo reads each source path from the
 * input and clones that value into an instance of the matching type in the other library. The
 * clone copies same-named properties recursively, and the result is written back along the
 * destination path. ConvertFullName supplies the counterpart type name, and the three public flags
 * on CopyValue switch on extra naming rules, so they must be set before CopyTo runs.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Security;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V2_1.Convert
{
    /// <summary>
    /// Builds a request object for setting a custom application's settings out of the matching
    /// message-library request, copying only the paths listed in its table.
    /// </summary>
    internal class SetCustomApplicationSettingParameter
    {
		/// <summary>
		/// Each row is a pair of dotted paths, column 0 on the message side and column 1 on the SDK
		/// side. The first segment is the owning type's short name and the rest are property names,
		/// read one after another from that object.
		/// </summary>
		private string[,] ReqParameterTable;

		public SetCustomApplicationSettingParameter()
		{
			ReqParameterTable = new string[,]{
				{"AppReqExtSetCustomApplicationSetting.AppButton", "ReqSetCustomApplicationSetting.AppButton"},
				};
		}

		/// <summary>
		/// Returns a new request object. Only AppButton is filled in from the input, and every
		/// other property keeps whatever the new object starts with.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting ToReqSdkIF(
			DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtSetCustomApplicationSettingNS.AppReqExtSetCustomApplicationSetting input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS.ReqSetCustomApplicationSetting();
			CopyValue cv = new CopyValue();
			// Passing false makes CopyTo read column 0 from the input and write column 1 into the
			// output, that is, from the message type to the SDK type.
			cv.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
	}

	/// <summary>
	/// Builds a request object for deleting language data out of the matching message-library
	/// request, copying only the SpecifiedLanguage path from its table.
	/// </summary>
	internal class DeleteLanguageDataParameter
	{
		private string[,] ReqParameterTable;

		public DeleteLanguageDataParameter()
		{
			ReqParameterTable = new string[,]{
				{"AppReqExtDeleteLanguageData.SpecifiedLanguage", "ReqDeleteLanguageData.SpecifiedLanguage"},
				};
		}

		/// <summary>
		/// Returns a new request object with SpecifiedLanguage copied, or left as it starts when
		/// the input's value is null.
		/// </summary>
		public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData ToReqSdkIF(
			DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtDeleteLanguageDataNS.AppReqExtDeleteLanguageData input)
		{
			DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqDeleteLanguageDataNS.ReqDeleteLanguageData();
			CopyValue cv = new CopyValue();
			cv.CopyTo(false, ReqParameterTable, input, output);
			return output;
		}
	}

    /// <summary>
    /// Carries out table-driven copies between the message library and the SDK library. The
    /// type-name translation depends on the three flags, so a maintainer who sets a flag changes
    /// how every nested type in later copies is matched.
    /// </summary>
    internal class CopyValue
    {
		/// <summary>
		/// Common namespace prefix of the message-library types. ConvertFullName builds its match
		/// strings by appending to it.
		/// </summary>
		private string strMessageHeader;
		/// <summary>
		/// Common namespace prefix of the SDK-library types, used the same way as the message
		/// prefix.
		/// </summary>
		private string strSdkIFHeader;

        /// <summary>
        /// When true, the two custom-setting types under AppReqExtSetCustomControlNS map to and
        /// from Common.CustomSettingNS.
        /// </summary>
        public bool bOutFlg;
        /// <summary>
        /// When true, the two custom-setting types under AppResExtGetCustomControlNS map to and
        /// from Common.CustomSettingNS.
        /// </summary>
        public bool bOutFlg2;
        /// <summary>
        /// When true, the SetApplicationDetails namespaces map to ReqSetApplicationDetailsNS and
        /// ResSetApplicationDetailsNS instead of the ApplicationRegistration namespaces used
        /// further down.
        /// </summary>
        public bool bOutFlg3;

        public CopyValue()
        {
            // All special naming rules start off, so a caller must set a flag after construction
            // and before calling CopyTo.
            bOutFlg = false;
            bOutFlg2 = false;
            bOutFlg3 = false;

			this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.";
			this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.";
        }

        /// <summary>
        /// Translates a full type name between the message library and the SDK library, in either
        /// direction. Rules are tried from top to bottom and the first match returns, so order
        /// decides the result when two rules fit the same name. Matching is by substring, and
        /// Replace swaps only the namespace part. For example,
        /// "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Define.AppReqExtGetIconNS.T" becomes
        /// "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetIconNS.T", and the short name T
        /// is kept. A name that matches no rule comes back unchanged.
        /// </summary>
        private string ConvertFullName(string s)
        {
            // 個別対応
            // AppReqExtSetCustomControlNS.ControlList -> CustomSettingNS.ControlList
            // AppReqExtSetCustomControlNS.CustomSetting -> CustomSettingNS.CustomSetting
            if (bOutFlg)
            { 
                // These are exact comparisons, so only ControlList and CustomSetting are
                // redirected. Any other type under AppReqExtSetCustomControlNS falls through to
                // the general rule that maps it to ReqSetCustomControlNS.
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.ControlList") return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                if (s == strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting") return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                // This is the reverse direction. If both bOutFlg and bOutFlg2 are set, a
                // Common.CustomSettingNS name goes back to AppReqExtSetCustomControlNS, because
                // this block is checked first.
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList") return strMessageHeader + "AppReqExtSetCustomControlNS.ControlList";
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") return strMessageHeader + "AppReqExtSetCustomControlNS.CustomSetting";
            }
            // 個別対応
            // AppResExtGetCustomControlNS.ControlList -> CustomSettingNS.ControlList
            // AppResExtGetCustomControlNS.CustomSetting -> CustomSettingNS.CustomSetting
            if (bOutFlg2)
            {
                // This is the same pair of mappings for the response namespace
                // AppResExtGetCustomControlNS. It is only reached when bOutFlg has not already
                // returned.
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.ControlList") return strSdkIFHeader + "Common.CustomSettingNS.ControlList";
                if (s == strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting") return strSdkIFHeader + "Common.CustomSettingNS.CustomSetting";
                if (s == strSdkIFHeader + "Common.CustomSettingNS.ControlList") return strMessageHeader + "AppResExtGetCustomControlNS.ControlList";
                if (s == strSdkIFHeader + "Common.CustomSettingNS.CustomSetting") return strMessageHeader + "AppResExtGetCustomControlNS.CustomSetting";
            }

            //個別対応
            //AppReqExtSetApplicationDetailsNS.ReqSetApplicationDetailsNS.ResSetApplicationDetailsNS
            if (bOutFlg3)
            {
                // With bOutFlg3 off, a name under AppReqExtSetApplicationDetailsNS skips this and
                // instead reaches the later rule that maps it to ReqApplicationRegistrationNS.
                if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS")) return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS",
                                                        strSdkIFHeader + "ReqSetApplicationDetailsNS");
                if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetApplicationDetailsNS")) return s.Replace(strSdkIFHeader + "ReqSetApplicationDetailsNS",
                                                        strMessageHeader + "AppReqExtSetApplicationDetailsNS");

                if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS")) return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS",
                                                        strSdkIFHeader + "ResSetApplicationDetailsNS");
                if (0 <= s.IndexOf(strSdkIFHeader + "ResSetApplicationDetailsNS")) return s.Replace(strSdkIFHeader + "ResSetApplicationDetailsNS",
                                                        strMessageHeader + "AppResExtSetApplicationDetailsNS");

            }


            // CheckData is not under Define, so these two rules spell out the full namespaces
            // instead of using the header fields.
            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData"))
                return s.Replace("DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData",
                                                        "DRADEVIO.OpenAPISDK.MessageSetup2_1Library.CheckData");

            if (0 <= s.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_1Library.CheckData"))
                return s.Replace("DRADEVIO.OpenAPISDK.MessageSetup2_1Library.CheckData",
                                                        "DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData");


			// From here on, each pair maps one message namespace to its SDK namespace and back.
			// The first rule of a pair matches names on the message side, and the second matches
			// names on the SDK side.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteApplicationNS")) return s.Replace(strMessageHeader + "AppReqExtDeleteApplicationNS",
													strSdkIFHeader + "ReqDeleteApplicationNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteApplicationNS")) return s.Replace(strSdkIFHeader + "ReqDeleteApplicationNS",
													strMessageHeader + "AppReqExtDeleteApplicationNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppResExtDeleteApplicationNS")) return s.Replace(strMessageHeader + "AppResExtDeleteApplicationNS",
													strSdkIFHeader + "ResDeleteApplicationNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ResDeleteApplicationNS")) return s.Replace(strSdkIFHeader + "ResDeleteApplicationNS",
													strMessageHeader + "AppResExtDeleteApplicationNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS")) return s.Replace(strMessageHeader + "AppReqExtSetCustomApplicationSettingNS",
													strSdkIFHeader + "ReqSetCustomApplicationSettingNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomApplicationSettingNS")) return s.Replace(strSdkIFHeader + "ReqSetCustomApplicationSettingNS",
													strMessageHeader + "AppReqExtSetCustomApplicationSettingNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomApplicationSettingNS")) return s.Replace(strMessageHeader + "AppResExtSetCustomApplicationSettingNS",
													strSdkIFHeader + "ResSetCustomApplicationSettingNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomApplicationSettingNS")) return s.Replace(strSdkIFHeader + "ResSetCustomApplicationSettingNS",
													strMessageHeader + "AppResExtSetCustomApplicationSettingNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomApplicationSettingNS")) return s.Replace(strMessageHeader + "AppResExtGetCustomApplicationSettingNS",
													strSdkIFHeader + "ResGetCustomApplicationSettingNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomApplicationSettingNS")) return s.Replace(strSdkIFHeader + "ResGetCustomApplicationSettingNS",
													strMessageHeader + "AppResExtGetCustomApplicationSettingNS");

			// The message-side namespace for the device-info response maps to a plain DeviceInfoNS
			// on the SDK side, which has no Req or Res part.
			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetDeviceInfoNS")) return s.Replace(strMessageHeader + "AppResExtGetDeviceInfoNS",
													strSdkIFHeader + "DeviceInfoNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "DeviceInfoNS")) return s.Replace(strSdkIFHeader + "DeviceInfoNS",
													strMessageHeader + "AppResExtGetDeviceInfoNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetApplicationDetailsNS")) return s.Replace(strMessageHeader + "AppReqExtGetApplicationDetailsNS",
													strSdkIFHeader + "ReqGetApplicationDetailsNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetApplicationDetailsNS")) return s.Replace(strSdkIFHeader + "ReqGetApplicationDetailsNS",
													strMessageHeader + "AppReqExtGetApplicationDetailsNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationDetailsNS")) return s.Replace(strMessageHeader + "AppResExtGetApplicationDetailsNS",
													strSdkIFHeader + "ResGetApplicationDetailsNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationDetailsNS")) return s.Replace(strSdkIFHeader + "ResGetApplicationDetailsNS",
													strMessageHeader + "AppResExtGetApplicationDetailsNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetApplicationListNS")) return s.Replace(strMessageHeader + "AppResExtGetApplicationListNS",
													strSdkIFHeader + "ResGetApplicationListNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetApplicationListNS")) return s.Replace(strSdkIFHeader + "ResGetApplicationListNS",
													strMessageHeader + "AppResExtGetApplicationListNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetCustomControlNS")) return s.Replace(strMessageHeader + "AppResExtGetCustomControlNS",
													strSdkIFHeader + "ResGetCustomControlNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetCustomControlNS")) return s.Replace(strSdkIFHeader + "ResGetCustomControlNS",
													strMessageHeader + "AppResExtGetCustomControlNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetCustomControlNS")) return s.Replace(strMessageHeader + "AppReqExtGetCustomControlNS",
													strSdkIFHeader + "ReqGetCustomControlNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetCustomControlNS")) return s.Replace(strSdkIFHeader + "ReqGetCustomControlNS",
													strMessageHeader + "AppReqExtGetCustomControlNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetIconNS")) return s.Replace(strMessageHeader + "AppReqExtGetIconNS",
													strSdkIFHeader + "ReqGetIconNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetIconNS")) return s.Replace(strSdkIFHeader + "ReqGetIconNS",
													strMessageHeader + "AppReqExtGetIconNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetIconNS")) return s.Replace(strMessageHeader + "AppResExtGetIconNS",
													strSdkIFHeader + "ResGetIconNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetIconNS")) return s.Replace(strSdkIFHeader + "ResGetIconNS",
													strMessageHeader + "AppResExtGetIconNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetIconNS")) return s.Replace(strMessageHeader + "AppResExtSetIconNS",
													strSdkIFHeader + "ResSetIconNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetIconNS")) return s.Replace(strSdkIFHeader + "ResSetIconNS",
													strMessageHeader + "AppResExtSetIconNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetIconNS")) return s.Replace(strMessageHeader + "AppReqExtSetIconNS",
													strSdkIFHeader + "ReqSetIconNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetIconNS")) return s.Replace(strSdkIFHeader + "ReqSetIconNS",
													strMessageHeader + "AppReqExtSetIconNS");

			// For example, a message name under AppReqExtSetApplicationNS becomes the same short
			// type under ReqApplicationRegistrationNS. The reverse rule turns
			// ReqApplicationRegistrationNS back into AppReqExtSetApplicationNS.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationNS")) return s.Replace(strMessageHeader + "AppReqExtSetApplicationNS",
													strSdkIFHeader + "ReqApplicationRegistrationNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS")) return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS",
													strMessageHeader + "AppReqExtSetApplicationNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationNS")) return s.Replace(strMessageHeader + "AppResExtSetApplicationNS",
													strSdkIFHeader + "ResApplicationRegistrationNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS")) return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS",
													strMessageHeader + "AppResExtSetApplicationNS");

			// This maps AppReqExtSetApplicationDetailsNS onto ReqApplicationRegistrationNS, the
			// same SDK namespace the AppReqExtSetApplicationNS rule uses. It is reached when
			// bOutFlg3 is off.
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetApplicationDetailsNS")) return s.Replace(strMessageHeader + "AppReqExtSetApplicationDetailsNS",
													strSdkIFHeader + "ReqApplicationRegistrationNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqApplicationRegistrationNS")) return s.Replace(strSdkIFHeader + "ReqApplicationRegistrationNS",
													strMessageHeader + "AppReqExtSetApplicationDetailsNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetApplicationDetailsNS")) return s.Replace(strMessageHeader + "AppResExtSetApplicationDetailsNS",
													strSdkIFHeader + "ResApplicationRegistrationNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ResApplicationRegistrationNS")) return s.Replace(strSdkIFHeader + "ResApplicationRegistrationNS",
													strMessageHeader + "AppResExtSetApplicationDetailsNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppResExtSetCustomControlNS")) return s.Replace(strMessageHeader + "AppResExtSetCustomControlNS",
													strSdkIFHeader + "ResSetCustomControlNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ResSetCustomControlNS")) return s.Replace(strSdkIFHeader + "ResSetCustomControlNS",
													strMessageHeader + "AppResExtSetCustomControlNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetCustomControlNS")) return s.Replace(strMessageHeader + "AppReqExtSetCustomControlNS",
													strSdkIFHeader + "ReqSetCustomControlNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetCustomControlNS")) return s.Replace(strSdkIFHeader + "ReqSetCustomControlNS",
													strMessageHeader + "AppReqExtSetCustomControlNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetLanguageDataNS")) return s.Replace(strMessageHeader + "AppReqExtGetLanguageDataNS",
													strSdkIFHeader + "ReqGetLanguageDataNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetLanguageDataNS")) return s.Replace(strSdkIFHeader + "ReqGetLanguageDataNS",
													strMessageHeader + "AppReqExtGetLanguageDataNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppResExtGetLanguageDataNS")) return s.Replace(strMessageHeader + "AppResExtGetLanguageDataNS",
													strSdkIFHeader + "ResGetLanguageDataNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ResGetLanguageDataNS")) return s.Replace(strSdkIFHeader + "ResGetLanguageDataNS",
													strMessageHeader + "AppResExtGetLanguageDataNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetLanguageDataNS")) return s.Replace(strMessageHeader + "AppReqExtSetLanguageDataNS",
													strSdkIFHeader + "ReqSetLanguageDataNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetLanguageDataNS")) return s.Replace(strSdkIFHeader + "ReqSetLanguageDataNS",
													strMessageHeader + "AppReqExtSetLanguageDataNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtDeleteLanguageDataNS")) return s.Replace(strMessageHeader + "AppReqExtDeleteLanguageDataNS",
													strSdkIFHeader + "ReqDeleteLanguageDataNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqDeleteLanguageDataNS")) return s.Replace(strSdkIFHeader + "ReqDeleteLanguageDataNS",
													strMessageHeader + "AppReqExtDeleteLanguageDataNS");

			// These three namespaces have the same name in both libraries, so only the header in
			// front of them is swapped.
			if (0 <= s.IndexOf(strMessageHeader + "DeviceCommunicationSettingNS")) return s.Replace(strMessageHeader + "DeviceCommunicationSettingNS",
													strSdkIFHeader + "DeviceCommunicationSettingNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "DeviceCommunicationSettingNS")) return s.Replace(strSdkIFHeader + "DeviceCommunicationSettingNS",
													strMessageHeader + "DeviceCommunicationSettingNS");

			if (0 <= s.IndexOf(strMessageHeader + "CommonLibrarySettingNS")) return s.Replace(strMessageHeader + "CommonLibrarySettingNS",
													strSdkIFHeader + "CommonLibrarySettingNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "CommonLibrarySettingNS")) return s.Replace(strSdkIFHeader + "CommonLibrarySettingNS",
													strMessageHeader + "CommonLibrarySettingNS");

			if (0 <= s.IndexOf(strMessageHeader + "StatusInfoNS")) return s.Replace(strMessageHeader + "StatusInfoNS",
													strSdkIFHeader + "StatusInfoNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "StatusInfoNS")) return s.Replace(strSdkIFHeader + "StatusInfoNS",
													strMessageHeader + "StatusInfoNS");



			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetDeviceSettingNS")) return s.Replace(strMessageHeader + "AppReqExtSetDeviceSettingNS",
													strSdkIFHeader + "ReqSetDeviceSettingNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetDeviceSettingNS")) return s.Replace(strSdkIFHeader + "ReqSetDeviceSettingNS",
													strMessageHeader + "AppReqExtSetDeviceSettingNS");
			
			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS")) return s.Replace(strMessageHeader + "AppReqExtSetAccountMapConfigurationNS",
													strSdkIFHeader + "ReqSetAccountMapConfigurationNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapConfigurationNS")) return s.Replace(strSdkIFHeader + "ReqSetAccountMapConfigurationNS",
													strMessageHeader + "AppReqExtSetAccountMapConfigurationNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtSetAccountMapNS")) return s.Replace(strMessageHeader + "AppReqExtSetAccountMapNS",
													strSdkIFHeader + "ReqSetAccountMapNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqSetAccountMapNS")) return s.Replace(strSdkIFHeader + "ReqSetAccountMapNS",
													strMessageHeader + "AppReqExtSetAccountMapNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtRebootNS")) return s.Replace(strMessageHeader + "AppReqExtRebootNS",
													strSdkIFHeader + "ReqRebootNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqRebootNS")) return s.Replace(strSdkIFHeader + "ReqRebootNS",
													strMessageHeader + "AppReqExtRebootNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetDeviceSettingNS")) return s.Replace(strMessageHeader + "AppReqExtGetDeviceSettingNS",
													strSdkIFHeader + "ReqGetDeviceSettingNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetDeviceSettingNS")) return s.Replace(strSdkIFHeader + "ReqGetDeviceSettingNS",
													strMessageHeader + "AppReqExtGetDeviceSettingNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS")) return s.Replace(strMessageHeader + "AppReqExtGetAccountMapConfigurationNS",
													strSdkIFHeader + "ReqGetAccountMapConfigurationNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapConfigurationNS")) return s.Replace(strSdkIFHeader + "ReqGetAccountMapConfigurationNS",
													strMessageHeader + "AppReqExtGetAccountMapConfigurationNS");

			if (0 <= s.IndexOf(strMessageHeader + "AppReqExtGetAccountMapNS")) return s.Replace(strMessageHeader + "AppReqExtGetAccountMapNS",
													strSdkIFHeader + "ReqGetAccountMapNS");
			if (0 <= s.IndexOf(strSdkIFHeader + "ReqGetAccountMapNS")) return s.Replace(strSdkIFHeader + "ReqGetAccountMapNS",
													strMessageHeader + "AppReqExtGetAccountMapNS");

            // This is the catch-all for anything under Define.Common. For example, with no flag
            // set, SDK Common.CustomSettingNS.ControlList comes back as message
            // Common.CustomSettingNS.ControlList.
            if (0 <= s.IndexOf(strMessageHeader + "Common")) return s.Replace(strMessageHeader + "Common",
                                                    strSdkIFHeader + "Common");
            if (0 <= s.IndexOf(strSdkIFHeader + "Common")) return s.Replace(strSdkIFHeader + "Common",
                                                    strMessageHeader + "Common");

            // Names from neither library, such as System types, reach this point and are returned
            // as given.
            return s;
        }

        /// <summary>
        /// targetで指定されたプロパティの値を取得する
        /// </summary>
        private object GetTargetObject(string target, object obj)
        {
            // alList holds the chain of objects visited. Entry k is the value reached after k
            // property steps from obj.
            ArrayList alList = new ArrayList();
            string[] paths = target.Split('.');
            int i;
            PropertyInfo pi;
            object objct;
			alList.Add(obj);

            // The walk starts at segment 1 because segment 0 is the owning type's name, not a
            // property. For example, "AppReqExtDeleteLanguageData.SpecifiedLanguage" does one step
            // and returns input.SpecifiedLanguage.
            for (i = 1; i < paths.Length; i++)
            {
                pi = alList[i - 1].GetType().GetProperty(paths[i]);
                // A path segment that names no public property ends the walk with null instead of
                // throwing.
                if (pi == null)
                    return null;
                objct = pi.GetValue(alList[i - 1], null);
                // A null value part way along the path also yields null, so the caller cannot tell
                // a missing property from an empty one.
                if (objct == null)
                    return null;
                alList.Add(objct);
            }
            // With a one-segment path the loop never runs, and the object passed in is returned
            // itself.
            return alList[alList.Count - 1];
        }

        /// <summary>
        /// 指定された型のオブジェクトのインスタンスを生成
        /// </summary>
        private object InstanceObject(string typeName)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Instance sIns;
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Instance mIns;

            // A string gets an empty string directly and never goes through either library's
            // factory.
            if (typeName == "System.String")
                return "";

            // The factory of the opposite library is used. A message-library name is translated
            // and created by the SDK library's Instance, and any other name is translated and
            // created by the message library's Instance.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_1Library"))
            {
                sIns = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Instance();
                return sIns.Create(ConvertFullName(typeName));
            }
            else
            {
                mIns = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Instance();
                // This branch also receives names such as System.Int32, which ConvertFullName
                // returns unchanged. The result is whatever the message library's Create gives for
                // them, and AToB treats null as a failure.
                return mIns.Create(ConvertFullName(typeName));
            }
        }

        /// <summary>
        /// objをオブジェクトの配列に分割して返却する
        /// objがNULLの場合はNULLを返す
        /// </summary>
        private object[]  SeparateObject(object obj)
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Instance sIns;
            DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Instance mIns;

            // A null object yields null, not an empty array.
            if (obj == null)
                return null;

            // A type in the System namespace is cast straight to object[]. Only arrays with
            // reference-type elements pass that cast, and any other value throws
            // InvalidCastException.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
                return (object[])obj;

            // Splitting is done by the Instance of the opposite library, chosen the same way as in
            // InstanceObject.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageSetup2_1Library"))
            {
                sIns = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Instance();
                return sIns.Separate(obj);
            }
            else
            {
                mIns = new DRADEVIO.OpenAPISDK.MessageSetup2_1Library.Instance();
                return mIns.Separate(obj);
            }
        }

        /// <summary>
        /// objに指定されたメンバに対して、Valueの値を設定する
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Like GetTargetObject, this walks the path from segment 1, keeping the chain of
            // objects reached. The last segment is assigned instead of read.
            ArrayList alList = new ArrayList();
            alList.Add(obj);
            PropertyInfo p = null;
            for (int i = 1; i < str.Length; i++)
            {
                p = alList[i - 1].GetType().GetProperty(str[i]);
                // An unknown property name returns false before anything is assigned, because
                // assignment happens only on the last segment.
                if (p == null)
                    return false;
                // On the last segment, the value is set on the deepest object reached. For
                // example, "ReqSetCustomApplicationSetting.AppButton" assigns output.AppButton on
                // the first and only step.
                if (i + 1 == str.Length)
                {
                    p.SetValue(alList[alList.Count - 1], Value, null);
                }
                else
                {
                    // Intermediate values are read from the existing object graph and are not
                    // created here, so the parent objects along the path must already exist.
                    object o = p.GetValue(alList[i - 1], null);
                    alList.Add(o);
                }
            }
            // A one-segment path skips the loop and reports true without setting anything.
            return true;
        }

        /// <summary>
        /// Copies every table row whose first segments match the short type names of input and
        /// output. bTo picks the direction: false reads column 0 and writes column 1, and true does
        /// the reverse.
        /// </summary>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects are required, and null arguments throw before any row is processed.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            int in_Idx = 0;
            int out_Idx = 0;

            if (bTo)
            {
                in_Idx = 1;
            }
            else
            {
                out_Idx = 1;
            }

            int i;
            // Length of a two-dimensional array counts every cell, so halving it gives the number
            // of rows. For a one-row table, 2 / 2 = 1 iteration.
            for (i = 0; i < (table.Length / 2); i++)
            {
                // The source value is read before the type-name checks, so it is fetched even for
                // rows that are then skipped.
                object ainput = GetTargetObject(table[i, in_Idx], input);
                object aoutput = null;
                // A row applies only when output's short type name equals the destination path's
                // first segment and input's short type name equals the source path's first
                // segment. Rows that do not match are skipped without error.
                if(output.GetType().Name == table[i, out_Idx].Split('.')[0])
                {
                    if (input.GetType().Name == table[i, in_Idx].Split('.')[0])
                    {
                        // The current destination value is passed in, but AToB always replaces it
                        // with a fresh instance before copying into it.
                        aoutput = GetTargetObject(table[i, out_Idx], output);
                        // Only a successful conversion is written back. A null source, an array,
                        // or a type the factory cannot create leaves the destination property as
                        // it was.
                        if (AToB(ainput, ref aoutput))
                        {
                            SetValue(output, table[i, out_Idx].Split('.'), aoutput);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Replaces objB with a new instance of objA's counterpart type and copies objA into it
        /// property by property. It returns false when there is nothing to copy or no instance
        /// could be made.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false, so callers keep their existing destination value.
            if (objA == null)
                return false;
            // Arrays are never converted. An array-typed property is left untouched on the
            // destination.
            if (objA.GetType().IsArray)
                return false;

            // The value passed in through objB is discarded here. The result is always a newly
            // created counterpart object, or the source itself for System types.
            objB = InstanceObject(objA.GetType().FullName);
            if(objB == null)
                return false;


            if (objA.GetType() == null || objB.GetType() == null)
                return false;

            // Only short names are compared, so a type and its counterpart still match. For
            // example, AppReqExtGetIconNS.T and ReqGetIconNS.T are both T.
            if (objA.GetType().Name == objB.GetType().Name)
            {
                // For a System type such as a string, the source object itself becomes the result,
                // and no new instance or property walk is used.
                if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                {
                    objB = objA;
                    return true;
                }

                // Properties are matched by name only. Each matching pair is converted
                // recursively, so nested objects are rebuilt as counterpart types at every level.
                foreach (PropertyInfo p in objA.GetType().GetProperties())
                {
                    PropertyInfo pB = objB.GetType().GetProperty(p.Name);

                    // A source property without a same-named destination property is skipped, and
                    // the copy goes on with the next property.
                    if (pB == null)
                        continue;

                    // This current value only seeds the ref argument, because the recursive call
                    // replaces it with a new instance.
                    object o = pB.GetValue(objB, null);

                    // If the nested conversion fails, for example for a null or an array value,
                    // the property keeps the value the new instance was created with.
                    if (AToB(p.GetValue(objA, null), ref o))
                        pB.SetValue(objB, o, null);
                }
            }
            // True is also returned when the short names differ. In that case objB is the new
            // instance with none of objA's properties copied into it.
            return true;
        }
    }

}
