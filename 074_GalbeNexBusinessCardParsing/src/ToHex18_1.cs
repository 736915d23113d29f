/*
 * Decodes the input to text and returns its last five characters. If the text has five characters
 * or fewer, it returns an empty string.
 */
namespace GalbeNex.Business.CardParsing
{
    internal class ToHex18_1 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 5)
            {
                return sourceCardNo.Substring(sourceCardNo.Length - 5);
            }
            else
            {
                return string.Empty;
            } 
        }
    }
}
