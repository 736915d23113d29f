/*
 * Carries one counter reading for a single printer, identified by printerId and printerIp. The
 * counters are grouped by the prefixes p, c and s as the existing comments mark, with separate
 * colorC, colorM, colorY and colorK values. The time is kept as text, and its format is not fixed
 * here.
 */
namespace GalbeNex.SNMP.Common
{
    public class MeterReadingModel
    {
        public string printerId { get; set; }

        public string printerIp { get; set; }


        public int total { get; set; }

        /// <summary>
        /// page
        /// </summary>
        public int pTotal { get; set; }

        public int pAllColor { get; set; }

        public int pBlackAndWhite { get; set; }

        public int pDoubleColor { get; set; }

        public int pSingleColor { get; set; }

        /// <summary>
        /// Copier
        /// </summary>
        public int cTotal { get; set; }

        public int cAllColor { get; set; }

        public int cBlackAndWhite { get; set; }

        public int cDoubleColor { get; set; }

        public int cSingleColor { get; set; }

        /// <summary>
        /// Scanner
        /// </summary>
        public int sTotal { get; set; }

        public int colorC { get; set; }

        public int colorM { get; set; }

        public int colorY { get; set; }

        public int colorK { get; set; }

        public string readingTime { get; set; }
    }
}
