using System;

namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// One scan job's details plus its charge, held in plain settable properties with no checks.
    /// Strings may be null and ints default to 0. JcfJobId and JobID share the summary "Job ID" but
    /// are separate properties.
    /// </summary>
    public class MfpScanInfoEntity
    {
        /// <summary>
        /// Session ID.
        /// </summary>
        public string SessionID { get; set; }

        /// <summary>
        /// UserIDCard.
        /// </summary>
        public string Node { get; set; }

        /// <summary>
        /// User Name.
        /// </summary>
        public string UserName { get; set; }


        /// <summary>
        /// User ID.
        /// </summary>
        public string UserId { get; set; }


        /// <summary>
        /// Product Name.
        /// </summary>
        public string ProductName { get; set; }


        /// <summary>
        /// Job ID.
        /// </summary>
        public string JcfJobId { get; set; }


        /// <summary>
        /// Device MAC.
        /// </summary>
        public string DeviceIDMac { get; set; }


        /// <summary>
        /// Job ID.
        /// </summary>
        public string JobID { get; set; }


        /// <summary>
        /// File Name.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Color print.
        /// </summary>
        public int Color { get; set; }


        /// <summary>
        /// Page count.
        /// </summary>
        public int pageCount { get; set; }

        /// <summary>
        /// File Type.
        /// </summary>
        public string FlieType { get; set; }

        /// <summary>
        /// Resolution.
        /// </summary>
        public string Resolution { get; set; }

        /// <summary>
        /// Doc no.
        /// </summary>
        public string DocNo { get; set; }

        public string JobTicketId { get; set; }

        /// <summary>
        /// Decimal keeps money values exact in base ten, avoiding binary floating-point rounding.
        /// </summary>
        public decimal Charge { get; set; }
    }
}
