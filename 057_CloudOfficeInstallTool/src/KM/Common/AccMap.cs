/*
 * Holds default charging parameters for access control: currency, decimal places, four
 * multipliers, and an SDK charge-setting object with copy, print, scan and all four fax lines
 * enabled.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;

#nullable enable

namespace CloudOfficeInstallTool.KM.Common
{
    /// <summary>
    /// AccessControl parameter.
    /// </summary>
	public class AccMap
	{  
        public ChargeSettingInfo ChargeSetting;
        public decimal[] Multiplier;
        public string Currency;
        public int DecimalPlaces;

        public AccMap()
        {
            Currency = "EUR";
            DecimalPlaces = 2;
            // Fixed length of 4, from 0.50 up to 2.50; any index outside 0 to 3 throws.
            Multiplier = new decimal[4] { 0.50M, 1.00M, 2.00M, 2.50M };

            ChargeSetting = new ChargeSettingInfo();

            ChargeSetting.Copy.Enabled = true;

            ChargeSetting.Print.Enabled = true;

            ChargeSetting.Scan.Enabled = true;

            ChargeSetting.FaxLine1.Enabled = true;

            ChargeSetting.FaxLine2.Enabled = true;

            ChargeSetting.FaxLine3.Enabled = true;

            ChargeSetting.FaxLine4.Enabled = true;
        }
	}
}
