/*
 * Holds a device's accounting defaults: amounts in RMB with two decimal places, four multipliers,
 * and charge settings whose copy, print, scan and four fax-line categories all start enabled.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.ChargeSettings;

namespace TORTALIN.DradevioMFP
{
    public class AccMap
    {
        public ChargeSettingInfo ChargeSetting;
        public decimal[] Multiplier;
        public string Currency;
        public int DecimalPlaces;

        public AccMap()
        {
            this.Currency = "RMB";
            this.DecimalPlaces = 2;
            // Four entries in ascending order. The array is created for each instance, so changing
            // one map's values does not affect another.
            this.Multiplier = new decimal[]{0.50M, 1.00M, 2.00M, 2.50M};
            this.ChargeSetting = new ChargeSettingInfo();

            this.ChargeSetting.Copy.Enabled = true;
            this.ChargeSetting.Print.Enabled = true;
            this.ChargeSetting.Scan.Enabled = true;
            this.ChargeSetting.FaxLine1.Enabled = true;
            this.ChargeSetting.FaxLine2.Enabled = true;
            this.ChargeSetting.FaxLine3.Enabled = true;
            this.ChargeSetting.FaxLine4.Enabled = true;
        }
    }
}
