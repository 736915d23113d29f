using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_0.Convert
{
    /// <summary>Converts this library's CommonLibrarySetting to MessageLink5_0Library's.</summary>
    internal static class InitCommonLibrarySettingParameter
    {
        private static readonly string[,] TABLE =
        {
            { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
        };

        public static MessageLink5_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            MessageLink5_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new MessageLink5_0Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            new CopyValue().CopyTo(false, TABLE, input, output);
            return output;
        }
    }
}
