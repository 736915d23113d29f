/*
 * Pairs a record id with an address.
 */
namespace GalbeNex.Business.DTO
{
    public class PrinterInfoCardMachineModel
    {
        public int Id { get; set; }

        public string Address { get; set; }
    }
}
