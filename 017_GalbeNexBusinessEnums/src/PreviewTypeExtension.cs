/*
 * Maps PreviewType to an int code and a label. Fallback labels are lowercase format names:
 * PreviewType.Zip gives "zip" unless the language's PreviewType.xml has a Zip element. It shares
 * the pdf, xps and raw texts with DocumentType but reads its own file.
 */
namespace GalbeNex.Business.Enums
{
    public static class PreviewTypeExtension
    {
        public static int GetValue(this PreviewType value)
        {
            return (int)value;
        }

        public static string GetText(this PreviewType value, string langue = "zh")
        {
            var txt = LanguageEnums.GetText(typeof(PreviewType), value.ToString(), langue);
            if (txt != null)
            {
                return txt;
            }

            switch (value)
            {
                case PreviewType.Pdf:
                    return "pdf";
                case PreviewType.Xps:
                    return "xps";
                case PreviewType.Zip:
                    return "zip";
                case PreviewType.Raw:
                    return "raw";
            }
            return string.Empty;
        }
    }
}
