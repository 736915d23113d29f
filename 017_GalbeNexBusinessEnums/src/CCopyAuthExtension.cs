/*
 * Maps CCopyAuth to an int code and a label, checking the language XML before the built-in Chinese
 * text.
 */
namespace GalbeNex.Business.Enums
{
    public static class CCopyAuthExtension
    {
        public static int GetValue(this CCopyAuth value)
        {
            return (int)value;
        }

        public static string GetText(this CCopyAuth value, string langue = "zh")
        {
            var txt = LanguageEnums.GetText(typeof(CCopyAuth), value.ToString(), langue);
            if (txt != null)
            {
                return txt;
            }

            // These labels match ColorAuth's, but the XML lookup uses CCopyAuth.xml. Each enum's
            // translations are therefore kept and edited separately, and changing one file leaves
            // the other enum's text as it was.
            switch (value)
            {
                case CCopyAuth.Black:
                    return "黑白";
                case CCopyAuth.Color:
                    return "彩色";
                case CCopyAuth.System:
                    return "系统默认";
            }
            return string.Empty;
        }
    }
}
