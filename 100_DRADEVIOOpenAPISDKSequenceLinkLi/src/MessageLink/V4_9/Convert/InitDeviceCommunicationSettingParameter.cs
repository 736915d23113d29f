using DRADEVIO.OpenAPISDK.CommonLibrary.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_9.Convert
{
    /// <summary>
    /// Converts this library's DeviceCommunicationSetting to MessageLink4_9Library's. SessionSetting has no
    /// counterpart there and stays behind.
    /// </summary>
    internal static class InitDeviceCommunicationSettingParameter
    {
        private static readonly string[,] TABLE =
        {
            { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
            { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
            { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" },
        };

        public static MessageLink4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            MessageLink4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageLink4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(false, TABLE, input, output);
            return output;
        }
    }
}
