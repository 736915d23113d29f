/*
 * Converts an MFP function version between two forms: FunctionVersion, which holds
 * ApplicationType, Major and Minor as strings, and the EnumVersion enum. A version is recognized
 * only if ApplicationType is "13" and Major and Minor match one of the eleven pairs 4.5 through
 * 4.13, 5.0 or 5.1; anything else becomes Undefine. The two static IsSupportedFunctionVersion
 * overloads build on ToEnumVersion. An instance holds the version from a FunctionVersionSetting
 * and exposes it through Version, which converts it on every read.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// MFP機能バージョン管理クラス
    /// </summary>
    class FunctionVersionManager
    {
        /// <summary>
        /// 列挙型
        /// </summary>
        public enum EnumVersion
        {
            /// <summary>
            /// Zero, so a default EnumVersion counts as unsupported. The members after it count up
            /// from 1 (Link4_5) to 11 (Link5_1), so a later version always has a larger value.
            /// </summary>
            Undefine = 0,
            /// <summary>
            /// Link4.5
            /// </summary>
            Link4_5,
            /// <summary>
            /// Link4.6
            /// </summary>
            Link4_6,
            /// <summary>
            /// Link4.7
            /// </summary>
            Link4_7,
            /// <summary>
            /// Link4.8
            /// </summary>
            Link4_8,
            /// <summary>
            /// Link4.9
            /// </summary>
            Link4_9,
            /// <summary>
            /// Link4.10
            /// </summary>
            Link4_10,
            /// <summary>
            /// Link4.11
            /// </summary>
            Link4_11,
            /// <summary>
            /// Link4.12
            /// </summary>
            Link4_12,
            /// <summary>
            /// Link4.13
            /// </summary>
            Link4_13,
            /// <summary>
            /// Link5.0
            /// </summary>
            Link5_0,
            /// <summary>
            /// Link5.1
            /// </summary>
            Link5_1
        }

        /// <summary>
        /// MFP機能バージョン
        /// </summary>
        FunctionVersion m_FunctionVersion = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private FunctionVersionManager()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="functionVersionSetting">MFP通信機能バージョン設定</param>
        /// <param name="receiveFunctionVersionType">デバイスからの通信機能バージョン受信有無</param>
        /// <param name="receiveFunctionVersionList">デバイスから受信した機能バージョンリスト</param>
        public FunctionVersionManager(FunctionVersionSetting functionVersionSetting, ReceiveFunctionVersionType receiveFunctionVersionType, ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            if (functionVersionSetting != null)
            {
                // Only the setting's FunctionVersion is kept. If functionVersionSetting is null,
                // m_FunctionVersion stays null and Version returns Undefine.
                m_FunctionVersion = functionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// 判定関数：受信した機能バージョンがサポートしているバージョンか
        /// </summary>
        /// <param name="version">受信した機能バージョン</param>
        /// <returns>true=サポートしているバージョン false=サポートしていないバージョン</returns>
        static public bool IsSupportedFunctionVersion(FunctionVersion version)
        {
            if (version == null)
            {
                // A null version is unsupported, and so is any version ToEnumVersion does not
                // recognize.
                return false;
            }

            //正当な値か判定
            if (EnumVersion.Undefine != ToEnumVersion(version))
            {
                // Supported means ToEnumVersion maps the version to a named release; the Special
                // field plays no part in this.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 引数で受け取った機能情報を FunctionVersionに変換し
        /// True:正当な値の時
        /// False:不正な値の時
        /// </summary>
        /// <param name="info">FunctionInfoクラス</param>
        /// <returns>True:正当
        /// False:不正</returns>
        public static bool IsSupportedFunctionVersion(DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo info)
        {
            if (null == info)
            {
                return false;
            }

            // 型変換
            FunctionVersion tmpFunctionVersion = new FunctionVersion();
            // The FunctionInfo fields are turned into strings with ToString so they can go through
            // the same string comparison as FunctionVersion. The check then succeeds only if those
            // strings are exactly "13", a listed Major and a listed Minor.
            tmpFunctionVersion.ApplicationType = info.Type.ToString();
            tmpFunctionVersion.Major = info.FunctionVersion.Major.ToString();
            // Only info itself is checked for null before its members are read.
            tmpFunctionVersion.Minor = info.FunctionVersion.Minor.ToString();

            //正当な値か判定
            if (EnumVersion.Undefine != ToEnumVersion(tmpFunctionVersion))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 指定された機能バージョンを列挙型に変換する
        /// </summary>
        /// <param name="version">FunctionVersionクラス</param>
        /// <returns>列挙値</returns>
        static public EnumVersion ToEnumVersion(FunctionVersion version)
        {
            if (version == null)
            {
                // A null version maps to Undefine, which is why both IsSupportedFunctionVersion
                // overloads return false for it.
                return EnumVersion.Undefine;
            }

            // Link 4.5
            if ((version.ApplicationType == "13") && (version.Major == "4") && (version.Minor == "5"))
            {
                // Exact ordinal string equality. ApplicationType "13", Major "4", Minor "5"
                // matches, but "04" or "4 " would fall through every branch and end in Undefine.
                return EnumVersion.Link4_5;
            }

            // Link 4.6
            if ((version.ApplicationType == "13") && (version.Major == "4") && (version.Minor == "6"))
            {
                return EnumVersion.Link4_6;
            }

            // Link 4.7
            if ((version.ApplicationType == "13") && (version.Major == "4") && (version.Minor == "7"))
            {
                return EnumVersion.Link4_7;
            }

            // Link 4.8
            if ((version.ApplicationType == "13") && (version.Major == "4") && (version.Minor == "8"))
            {
                return EnumVersion.Link4_8;
            }

            // Link 4.9
            if ((version.ApplicationType == "13") && (version.Major == "4") && (version.Minor == "9"))
            {
                return EnumVersion.Link4_9;
            }

            // Link 4.10
            if ((version.ApplicationType == "13") && (version.Major == "4") && (version.Minor == "10"))
            {
                // Minor is compared as a string, not a number, so "10" maps to Link4_10 while
                // "010" does not match.
                return EnumVersion.Link4_10;
            }

            // Link 4.11
            if ((version.ApplicationType == "13") && (version.Major == "4") && (version.Minor == "11"))
            {
                return EnumVersion.Link4_11;
            }

            // Link 4.12
            if ((version.ApplicationType == "13") && (version.Major == "4") && (version.Minor == "12"))
            {
                return EnumVersion.Link4_12;
            }

            // Link 4.13
            if ((version.ApplicationType == "13") && (version.Major == "4") && (version.Minor == "13"))
            {
                return EnumVersion.Link4_13;
            }

            // Link5.0
            if ((version.ApplicationType == "13") && (version.Major == "5") && (version.Minor == "0"))
            {
                return EnumVersion.Link5_0;
            }

            // Link5.1
            if ((version.ApplicationType == "13") && (version.Major == "5") && (version.Minor == "1"))
            {
                return EnumVersion.Link5_1;
            }

            // Reached for any other ApplicationType or version pair, for example "13" with 4.4 or
            // 5.2.
            return EnumVersion.Undefine;
        }

        /// <summary>
        /// 指定された列挙型を機能バージョンに変換する
        /// </summary>
        /// <param name="version">EnumVersion列挙型</param>
        /// <returns>FunctionVersionクラス</returns>
        static public FunctionVersion ToFunctionVersion(EnumVersion version)
        {
            // Each case fills a fresh object, so callers can change the result without affecting
            // anything else.
            FunctionVersion retVersion = new FunctionVersion();

            switch (version)
            {
                case EnumVersion.Link4_5:

                    retVersion.ApplicationType = "13";
                    retVersion.Major = "4";
                    retVersion.Minor = "5";
                    // Special is set to an empty string. ToEnumVersion ignores Special, so every
                    // named member survives the round trip, e.g. Link4_10 → "13"/"4"/"10" →
                    // Link4_10.
                    retVersion.Special = "";

                    break;

                case EnumVersion.Link4_6:

                    retVersion.ApplicationType = "13";
                    retVersion.Major = "4";
                    retVersion.Minor = "6";
                    retVersion.Special = "";

                    break;

                case EnumVersion.Link4_7:

                    retVersion.ApplicationType = "13";
                    retVersion.Major = "4";
                    retVersion.Minor = "7";
                    retVersion.Special = "";

                    break;

                case EnumVersion.Link4_8:

                    retVersion.ApplicationType = "13";
                    retVersion.Major = "4";
                    retVersion.Minor = "8";
                    retVersion.Special = "";

                    break;

                case EnumVersion.Link4_9:

                    retVersion.ApplicationType = "13";
                    retVersion.Major = "4";
                    retVersion.Minor = "9";
                    retVersion.Special = "";

                    break;

                case EnumVersion.Link4_10:

                    retVersion.ApplicationType = "13";
                    retVersion.Major = "4";
                    retVersion.Minor = "10";
                    retVersion.Special = "";

                    break;

                case EnumVersion.Link4_11:

                    retVersion.ApplicationType = "13";
                    retVersion.Major = "4";
                    retVersion.Minor = "11";
                    retVersion.Special = "";

                    break;

                case EnumVersion.Link4_12:

                    retVersion.ApplicationType = "13";
                    retVersion.Major = "4";
                    retVersion.Minor = "12";
                    retVersion.Special = "";

                    break;

                case EnumVersion.Link4_13:

                    retVersion.ApplicationType = "13";
                    retVersion.Major = "4";
                    retVersion.Minor = "13";
                    retVersion.Special = "";

                    break;

                case EnumVersion.Link5_0:

                    retVersion.ApplicationType = "13";
                    retVersion.Major = "5";
                    retVersion.Minor = "0";
                    retVersion.Special = "";

                    break;

                case EnumVersion.Link5_1:

                    retVersion.ApplicationType = "13";
                    retVersion.Major = "5";
                    retVersion.Minor = "1";
                    retVersion.Special = "";

                    break;

                default:

                    // Undefine, or any integer cast to EnumVersion that has no case here, produces
                    // null rather than an object.
                    retVersion = null;

                    break;
            }

            return retVersion;
        }

        /// <summary>
        /// MFP機能バージョンプロパティ
        /// </summary>
        public EnumVersion Version
        {
            // Worked out again on every read from the stored FunctionVersion, so nothing is
            // cached.
            get { return ToEnumVersion(m_FunctionVersion); }
        }
    }
}
