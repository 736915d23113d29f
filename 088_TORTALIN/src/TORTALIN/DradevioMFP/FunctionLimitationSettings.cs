namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// Used both per user and for the public user. A new instance has every flag true and
    /// ReferenceLevel 5.
    /// </summary>
    public class FunctionLimitationSettings
    {
        #region Members

        //Service Limitation
        public bool IsCopy;
        public bool IsPrint;
        public bool IsScan;
        public bool IsFax;

        //Color Print Limitation
        public bool IsCopyPrintColour;
        /// <summary>
        /// These two flags cover colour by service group. The detail flags below split colour by
        /// individual service.
        /// </summary>
        public bool IsScanFaxColour;

        //Box Limitation
        public bool IsBox;

        //Print & Send Limitation
        public bool IsPrintSend;

        //SEND Limitation
        public bool IsScanToUSB;
        /// <summary>
        /// The only non-boolean limit, with a default of 5.
        /// </summary>
        public int ReferenceLevel;

        //USB Limitation
        public bool IsUSBMemoryReading;

        //Others Limitation
        public bool IsWebBrowser;
        public bool IsMobileReception;

        /// <summary>
        /// The constructor sets this one under the IPFax device heading.
        /// </summary>
        public bool IsAddressManual;

        //Color Print Detail Limitation For Individual Service
        public bool IsColorPrintCopyDetail;
        public bool IsColorPrintPrintDetail;
        public bool IsColorPrintPrintSendDetail;
        public bool IsColorSendScanDetail;
        public bool IsColorSendFaxDetail;

        #endregion

        #region Constructor

        public FunctionLimitationSettings()
        {
            //Service Limitation
            this.IsCopy = true;
            this.IsPrint = true;
            this.IsScan = true;
            this.IsFax = true;

            //Color Print Limitation 
            this.IsCopyPrintColour = true;
            this.IsScanFaxColour = true;

            //Box Limitation
            this.IsBox = true;

            //Print & Send Limitation
            this.IsPrintSend = true;

            //SEND Limitation
            this.IsScanToUSB = true;            
            this.ReferenceLevel = 5;

            //USB Limitation
            this.IsUSBMemoryReading = true;

            //Others Limitation
            this.IsWebBrowser = true;
            this.IsMobileReception = true;

            //IPFax Device Limitation
            this.IsAddressManual = true;

            //Color Print Detail Limitation For Individual Service
            this.IsColorPrintCopyDetail = true;
            this.IsColorPrintPrintDetail = true;
            this.IsColorPrintPrintSendDetail = true;
            this.IsColorSendScanDetail = true;
            this.IsColorSendFaxDetail = true;
        }

        #endregion
    }
}
