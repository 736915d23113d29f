/*
 * Describes one printer together with its print service, through PrintServiceId, ServiceIP and
 * ServiceName. The Is* flags are ints rather than bools, so the type does not limit them to 0 and
 * 1.
 */
namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMPrint
    {
        public string Address { get; set; }

        /// <summary>
        /// BlackWhiteList is a reference property and is null until it is set.
        /// </summary>
        public BlackWhiteList BlackWhiteList { get; set; }

        public string CardAddress { get; set; }

        /// <summary>
        /// CardMachineId and CardParseId are nullable, so a printer may have neither of them set.
        /// </summary>
        public int? CardMachineId { get; set; }

        public int? CardParseId { get; set; }

        public string Drive { get; set; }

        /// <summary>
        /// DriverId is an int, while Drive is a separate string.
        /// </summary>
        public int DriverId { get; set; }

        public int Id { get; set; }

        public int IsColor { get; set; }

        public int IsDuplex { get; set; }

        public int IsEnabledFilter { get; set; }

        public int IsInstall { get; set; }

        public int IsPrivateRaw { get; set; }

        public int IsSecret { get; set; }

        public int ListContentType { get; set; }

        public string Name { get; set; }

        public int PrintServiceId { get; set; }

        public int PrintSpeed { get; set; }

        public int PrinterBrand { get; set; }

        public int PrinterType { get; set; }

        public string ServiceIP { get; set; }

        public string ServiceName { get; set; }

        public int WatchListType { get; set; }
    }
}
