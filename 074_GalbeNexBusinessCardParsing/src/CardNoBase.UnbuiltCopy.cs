/*
 * Abstract base for the card-number converters: implements ICardNo and leaves ConvertTo for each
 * subclass to define.
 */
namespace GalbeNex.Business.CardParsing
{
    public abstract class CardNoBase : ICardNo
    {
        public abstract string ConvertTo(string sourceCardNo);
    }
}
