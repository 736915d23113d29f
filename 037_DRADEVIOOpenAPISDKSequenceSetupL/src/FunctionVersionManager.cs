/*
 * Turns the major and minor strings of a FunctionVersion into one EnumVersion value. The
 * constructor copies the four string members once. Replacing a member on the source object
 * afterwards does not change this object. Version reads only the copied major and minor and
 * matches them exactly, case by case. Any pair that is not listed, including the pair left by a
 * null argument, falls through to Undefine.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
    using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

    /// <summary>
    /// FunctionVersionManager class
    /// </summary>
    internal class FunctionVersionManager
    {
        /// <summary>
        /// Define the ApplicationType of the application
        /// </summary>
        private string m_ApplicationType;

        /// <summary>
        /// Define the Major of the application
        /// </summary>
        private string m_Major;

        /// <summary>
        /// Define the Minor of the application
        /// </summary>
        private string m_Minor;

        /// <summary>
        /// Define the Special of the application
        /// </summary>
        private string m_Special;

        /// <summary>
        /// Initialize a new instance of the FunctionVersionManager class.
        /// </summary>
        /// <param name="functionVersion">function version</param>
        public FunctionVersionManager(FunctionVersion functionVersion)
        {
            // A null argument is allowed: the four fields stay null, and Version then returns
            // Undefine because null equals none of the compared strings.
            if (functionVersion != null)
            {
                // ApplicationType and Special are stored alongside Major and Minor, but the
                // Version getter below does not read them.
                this.m_ApplicationType = functionVersion.ApplicationType;
                this.m_Major = functionVersion.Major;
                this.m_Minor = functionVersion.Minor;
                this.m_Special = functionVersion.Special;
            }
        }

        /// <summary>
        /// Version
        /// </summary>
        public FunctionVersionManager.EnumVersion Version
        {
            get
            {
                // The test is ordinal string equality, not a numeric comparison, so a Major of
                // "01" or "1 " does not match "1" and ends in Undefine.
                if (this.m_Major == "1")
                {
                    // Each major block tries its listed minors in turn. A minor that is not listed
                    // for that major, such as Major "1" with Minor "4", leaves the block and then
                    // fails every later major test, so the result is Undefine.
                    if (this.m_Minor == "0")
                    {
                        return FunctionVersionManager.EnumVersion.V1_0;
                    }

                    if (this.m_Minor == "1")
                    {
                        return FunctionVersionManager.EnumVersion.V1_1;
                    }

                    if (this.m_Minor == "2")
                    {
                        return FunctionVersionManager.EnumVersion.V1_2;
                    }

                    if (this.m_Minor == "3")
                    {
                        return FunctionVersionManager.EnumVersion.V1_3;
                    }
                }

                // Major "2" accepts only minors "0", "1" and "5". For example, Major "2" with
                // Minor "2" returns Undefine, even though V1_2 exists under Major "1".
                if (this.m_Major == "2")
                {
                    if (this.m_Minor == "0")
                    {
                        return FunctionVersionManager.EnumVersion.V2_0;
                    }

                    if (this.m_Minor == "1")
                    {
                        return FunctionVersionManager.EnumVersion.V2_1;
                    }

                    if (this.m_Minor == "5")
                    {
                        return FunctionVersionManager.EnumVersion.V2_5;
                    }
                }

                // Major "3" starts at minor "5" and has no V3_0 entry, so Major "3" with Minor "0"
                // yields Undefine. This else-if chain behaves the same as the separate ifs in the
                // other blocks, because each branch returns.
                if (this.m_Major == "3")
                {
                    if (this.m_Minor == "5")
                    {
                        return FunctionVersionManager.EnumVersion.V3_5;
                    }
                    else if (this.m_Minor == "6")
                    {
                        return FunctionVersionManager.EnumVersion.V3_6;
                    }
                    else if (this.m_Minor == "7")
                    {
                        return FunctionVersionManager.EnumVersion.V3_7;
                    }
                    else if (this.m_Minor == "8")
                    {
                        return FunctionVersionManager.EnumVersion.V3_8;
                    }
                }

                // Major "4" accepts minors "0" to "2" and "5" to "12", with no "3" or "4".
                if (this.m_Major == "4")
                {
                    if (this.m_Minor == "0")
                    {
                        return FunctionVersionManager.EnumVersion.V4_0;
                    }

                    if (this.m_Minor == "1")
                    {
                        return FunctionVersionManager.EnumVersion.V4_1;
                    }

                    if (this.m_Minor == "2")
                    {
                        return FunctionVersionManager.EnumVersion.V4_2;
                    }

                    if (this.m_Minor == "5")
                    {
                        return FunctionVersionManager.EnumVersion.V4_5;
                    }

                    if (this.m_Minor == "6")
                    {
                        return FunctionVersionManager.EnumVersion.V4_6;
                    }

                    if (this.m_Minor == "7")
                    {
                        return FunctionVersionManager.EnumVersion.V4_7;
                    }

                    if (this.m_Minor == "8")
                    {
                        return FunctionVersionManager.EnumVersion.V4_8;
                    }

                    if (this.m_Minor == "9")
                    {
                        return FunctionVersionManager.EnumVersion.V4_9;
                    }

                    // Minor is compared as a whole string, so "10" matches only this test and
                    // never the earlier "1" test. For example, Major "4" with Minor "10" returns
                    // V4_10.
                    if (this.m_Minor == "10")
                    {
                        return FunctionVersionManager.EnumVersion.V4_10;
                    }

                    if (this.m_Minor == "11")
                    {
                        return FunctionVersionManager.EnumVersion.V4_11;
                    }

                    if (this.m_Minor == "12")
                    {
                        // V4_12 is the highest value this getter can return; a minor such as "13"
                        // under Major "4" gives Undefine.
                        return FunctionVersionManager.EnumVersion.V4_12;
                    }
                }

                // Reached for any unmatched pair, including null or empty strings. Undefine is the
                // first enum member, so its underlying value is 0, the same as
                // default(EnumVersion).
                return FunctionVersionManager.EnumVersion.Undefine;
            }
        }

        /// <summary>
        /// バージョン列挙値列挙子
        /// </summary>
        public enum EnumVersion
        {
            /// <summary>
            /// 未定義
            /// </summary>
            Undefine,

            /// <summary>
            /// V1.0
            /// </summary>
            V1_0,

            /// <summary>
            /// V1.1
            /// </summary>
            V1_1,

            /// <summary>
            /// V1.2
            /// </summary>
            V1_2,

            /// <summary>
            /// V1.3
            /// </summary>
            V1_3,

            /// <summary>
            /// V2.0
            /// </summary>
            V2_0,

            /// <summary>
            /// V2.1
            /// </summary>
            V2_1,

            /// <summary>
            /// V2.5
            /// </summary>
            V2_5,

            /// <summary>
            /// V3.5
            /// </summary>
            V3_5,

            /// <summary>
            /// V3.6
            /// </summary>
            V3_6,

            /// <summary>
            /// V3.7
            /// </summary>
            V3_7,

            /// <summary>
            /// V3.8
            /// </summary>
            V3_8,

            /// <summary>
            /// V4.0
            /// </summary>
            V4_0,

            /// <summary>
            /// V4.1
            /// </summary>
            V4_1,

            /// <summary>
            /// V4.2
            /// </summary>
            V4_2,

            /// <summary>
            /// V4.5
            /// </summary>
            V4_5,

            /// <summary>
            /// V4.6
            /// </summary>
            V4_6,

            /// <summary>
            /// V4.7
            /// </summary>
            V4_7,

            /// <summary>
            /// V4.8
            /// </summary>
            V4_8,

            /// <summary>
            /// V4.9
            /// </summary>
            V4_9,

            /// <summary>
            /// V4.10
            /// </summary>
            V4_10,

            /// <summary>
            /// V4.11
            /// </summary>
            V4_11,

            /// <summary>
            /// V4.12
            /// </summary>
            V4_12,
        }
    }
}
