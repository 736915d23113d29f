using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    /// <summary>Converts this library's CommonLibrarySetting to MessageLink4_5Library's.</summary>
    internal static class InitCommonLibrarySettingParameter
    {
        private static readonly string[,] TABLE =
        {
            { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
        };

        public static MessageLink4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageLink4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageLink4_5Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(false, TABLE, input, output);
            return output;
        }
    }
}
