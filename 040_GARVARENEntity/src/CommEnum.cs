/*
 * Holds integer enums for supply data read over SNMP, so raw readings can be cast straight to
 * named values.
 */
namespace GARVAREN.Entity
{
    /// <summary>
    /// 公共枚举（SNMP 耗材信息）
    /// </summary>
    public static class CommEnum
    {
        /// <summary>
        /// 耗材类型（打印机 MIB prtMarkerSuppliesType 的取值）
        /// </summary>
        public enum SuppliesType
        {
            /// <summary>
            /// Values run 1 to 34 with no gaps and must keep matching the numeric codes read from
            /// the device; renaming a member is harmless, renumbering breaks casts.
            /// </summary>
            Other = 1,
            Unknown = 2,
            Toner = 3,
            Wastetoner = 4,
            Ink = 5,
            Inkcartridge = 6,
            Inkribbon = 7,
            Wastewink = 8,
            Opc = 9,
            Developer = 10,
            Fuserober = 11,
            Fuserobercleaning = 12,
            Wasteworp = 13,
            Fuser = 14,
            Coronadriver = 15,
            Drum = 16,
            Fuserglazingroler = 17,
            Fuserglazingrole = 18,
            Waterbath = 19,
            Cleanroler = 20,
            Cleanribbon = 21,
            Cleanpad = 22,
            Paper = 23,
            Transentbelt = 24,
            Wastetransentbelt = 25,
            OPCDrive = 26,
            Black = 27,
            Cyan = 28,
            Magenta = 29,
            Yellow = 30,
            TonerCartridge = 31,
            FuserCleaner = 32,
            Bindingsupplies = 33,
            Bookletzon = 34
        }

        /// <summary>
        /// 耗材颜色（SNMP 读数 1 至 4 依次为 Unknown、Black、Cyan、Magenta，其余为 Yellow）
        /// </summary>
        public enum ColorCode
        {
            /// <summary>
            /// Readings 1 to 4 cast straight onto these values, while Yellow = 5 covers every other
            /// reading, so a reading of 7 needs mapping by the caller rather than a cast.
            /// </summary>
            Unknown = 1,
            Black = 2,
            Cyan = 3,
            Magenta = 4,
            Yellow = 5
        }
    }
}
