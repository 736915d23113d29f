/*
 * Adjusts the parameter object returned by setUserDefault for a 26-bit layout with hex ID and
 * facility fields, then calls DecodeData on the raw card string.
 */
using GalbeNex.Business.CardParsing;

namespace GalbeNex.Business.CardParsing
{
    public class HPHidProx : GalbeNex.Business.CardParsing.CardNoBase
    {
        public override string ConvertTo(string sourceCardNo)
        {                       
            DecodeCardData dcc = new DecodeCardData();
            DecodeCardData.DecodeCardParms decodeParms = dcc.setUserDefault();
            decodeParms.IdHex = true;
            decodeParms.CardSize = 26;
            decodeParms.LeadParity = 1;
            decodeParms.TrailParity = 1;
            decodeParms.IDBits = 16;
            decodeParms.FACDigits = 3;
            decodeParms.IDDigits = 5;
            decodeParms.FixedFAC_ID = true;
            decodeParms.FACHex = true;

            // decodeParms is not passed in this call, so the settings above take effect only
            // through however setUserDefault and DecodeData share that object.
            return dcc.DecodeData(sourceCardNo, 26, "EF04");
        }
    }
}
