/*
 * Maps PrintOutputType to an int code and a label for how a job is released: by card swipe,
 * directly, or by the user's choice. GetText never returns null; it gives XML text, a built-in
 * label, or string.Empty.
 */
namespace GalbeNex.Business.Enums
{
    public static class PrintOutputTypeExtension
    {
        public static int GetValue(this PrintOutputType value)
        {
            return (int)value;
        }

        public static string GetText(this PrintOutputType value, string langue = "zh")
        {
            var txt = LanguageEnums.GetText(typeof(PrintOutputType), value.ToString(), langue);
            if (txt != null)
            {
                return txt;
            }

            switch (value)
            {
                case PrintOutputType.SwipingCard:
                    return "刷卡输出";
                case PrintOutputType.DirectOutput:
                    return "直接输出";
                case PrintOutputType.UserSelect:
                    return "用户选择";
            }
            return string.Empty;
        }
    }
}
