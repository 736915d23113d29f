/*
 * Identifies a printer's brand from its SNMP system object identifier. GetPrinterBrand asks
 * SnmpHelper.getOIDValue for that one OID at the given address. It then takes the dotted value
 * returned and maps the number that follows the 1.3.6.1.4.1 enterprise prefix to a PrinterBrand.
 */
using Microsoft.VisualBasic;
using System;

namespace CloudOfficeInstallTool.Common
{
    internal class PrinterHelper
    {
        /// <summary>
        /// 制造厂商oid
        /// </summary>
        private const string BrandGetOid = "1.3.6.1.2.1.1.2.0";

        /// <summary>
        /// 通过ip获取品牌
        /// </summary>
        /// <param name="ip"></param>
        /// <returns></returns>
        public static PrinterBrand GetPrinterBrand(string ip)
        {
            // None is what the caller gets when the query yields nothing or the enterprise number
            // matches no branch below.
            var brand = PrinterBrand.None;
            //发送指令获取制造厂商ip
            var OIDValue = SnmpHelper.getOIDValue(ip, BrandGetOid);
            if (OIDValue != null)
            {
                // A value with fewer than seven dot-separated parts, or a non-numeric seventh
                // part, throws out of this method, since nothing here catches the split or the
                // conversion.
                foreach (var item in OIDValue)
                {
                    // 根据第7个id获取制造厂商
                    var id = Convert.ToInt32(item.Value.ToString().Split(".")[6]);
                    // Example: the value 1.3.6.1.4.1.18334.1.1 has 18334 (0x47ba) at index 6,
                    // which gives DradeVio.
                    if (id == 0x47ba) //柯尼卡 18334
                    {
                        brand = PrinterBrand.DradeVio;
                    }
                    else if (id == 367)
                    {
                        brand = PrinterBrand.Ralvirix;
                    }
                    else if (id == 236)
                    {
                        brand = PrinterBrand.Samsung;
                    }
                    else if (id == 11)
                    {
                        brand = PrinterBrand.HewlettPackard;
                    }
                    else if (id == 0x951) //夏普 2385
                    {
                        brand = PrinterBrand.Sharp;
                    }
                    else if (id == 0x9c9d)
                    {
                        // 0x9c9d is 40093. Both it and 26696 map to Galrevio.
                        brand = PrinterBrand.Galrevio;
                    }
                    else if (id == 1248)
                    {
                        brand = PrinterBrand.Epson;
                    }
                    else if (id == 297)
                    {
                        brand = PrinterBrand.FujiXerox;
                    }
                    else if (id == 253)
                    {
                        brand = PrinterBrand.Xerox;
                    }
                    else if (id == 1347)
                    {
                        brand = PrinterBrand.kyocera;
                    }
                    else if (id == 1602)
                    {
                        brand = PrinterBrand.Canon;
                    }
                    else if (id == 641)
                    {
                        brand = PrinterBrand.Lexmark;
                    }
                    else if (id == 26696)
                    {
                        brand = PrinterBrand.Galrevio;
                    }
                    else if (id == 2435)
                    {
                        brand = PrinterBrand.Brother;
                    }

                    // Returning inside the loop means only the first dictionary entry is ever
                    // examined, and an unmatched number returns None at once.
                    return brand;
                }
            }

            // Reached only when the dictionary is empty, which getOIDValue returns on timeouts and
            // agent errors, leaving brand at None.
            return brand;
        }
    }
}
