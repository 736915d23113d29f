/*
 * Rewrites the card string with CardNo6_5 and then decodes it with the same 26-bit settings and
 * DecodeData call used by HPHidProx.
 */
namespace GalbeNex.Business.CardParsing
{
    public class HidProx_2 : GalbeNex.Business.CardParsing.CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {
            // DecodeData receives this converted value, not the caller's raw string.
            sourceCardNo = new CardNo6_5().ConvertTo(sourceCardNo);

            GalbeNex.Business.CardParsing.DecodeCardData dcc = new GalbeNex.Business.CardParsing.DecodeCardData();
            GalbeNex.Business.CardParsing.DecodeCardData.DecodeCardParms decodeParms = dcc.setUserDefault();
            decodeParms.IdHex = true;
            decodeParms.CardSize = 26;
            decodeParms.LeadParity = 1;
            decodeParms.TrailParity = 1;
            decodeParms.IDBits = 16;
            decodeParms.FACDigits = 3;
            decodeParms.IDDigits = 5;
            decodeParms.FixedFAC_ID = true;
            decodeParms.FACHex = true;


            return dcc.DecodeData(sourceCardNo, 26, "EF04");
        }
    }
}
