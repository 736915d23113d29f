/*
 * Maps DocumentType to an int code and a label. Fallback labels are lowercase format names:
 * DocumentType.Pdf gives "pdf" when the language's DocumentType.xml has no Pdf element.
 */
namespace GalbeNex.Business.Enums
{
	public static class DocumentTypeExtension
	{
		public static int GetValue(this DocumentType value)
		{
			return (int)value;
		}

		public static string GetText(this DocumentType value, string langue = "zh")
		{
			var txt = LanguageEnums.GetText(typeof(DocumentType), value.ToString(), langue);
			if (txt != null)
			{
				return txt;
			}

			switch (value)
			{
				case DocumentType.Pdf:
					return "pdf";
				case DocumentType.Xps:
					return "xps";
				case DocumentType.Raw:
					return "raw";
				case DocumentType.Word:
					return "word";
				case DocumentType.Txt:
					return "txt";
				case DocumentType.Jpg:
					return "jpg";
			}
			return string.Empty;
        }
    }
}
