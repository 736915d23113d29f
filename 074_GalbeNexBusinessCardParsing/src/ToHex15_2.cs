/*
 * Decodes the input to text and returns everything after its first nine characters. If nothing
 * follows them, it returns an empty string.
 */
namespace GalbeNex.Business.CardParsing
{
    internal class ToHex15_2 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            if (!string.IsNullOrEmpty(sourceCardNo) && sourceCardNo.Length > 9)
            {
                return sourceCardNo.Substring(9);                
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
