// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): conversion of Facade values to and from their message text.
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// Converts a panel language to the language text of the messages (a culture name) and back.
    /// </summary>
    public static class OAPConvert
    {
        public static string ToPanelLanguage(PanelLanguage language)
        {
            switch (language)
            {
                case PanelLanguage.English:
                    return "en-US";
                case PanelLanguage.Japanese:
                    return "ja-JP";
                case PanelLanguage.SimplifiedChinese:
                    return "zh-CN";
            }
            throw new ArgumentOutOfRangeException("language", language, "No language text for this value.");
        }

        public static PanelLanguage ToPanelLanguage(string language)
        {
            foreach (PanelLanguage value in Enum.GetValues(typeof(PanelLanguage)))
            {
                if (string.Equals(ToPanelLanguage(value), language, StringComparison.OrdinalIgnoreCase))
                    return value;
            }
            throw new ArgumentOutOfRangeException("language", language, "Unknown language text.");
        }
    }
}
