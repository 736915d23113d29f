/*
 * Exposes the shared hex-pair-to-ASCII decoding as a converter, with no further processing.
 */
namespace GalbeNex.Business.CardParsing
{
    internal class ToHex0 : CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            sourceCardNo = ToHex.ConvertTo(sourceCardNo);
            return sourceCardNo;
        }
    }
}
