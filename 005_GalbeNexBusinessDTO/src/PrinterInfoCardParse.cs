/*
 * Pairs a record id with a name.
 */
namespace GalbeNex.Business.DTO
{
    public class PrinterInfoCardParse
    {
        public int Id { get; set; }

        public string Name { get; set; }

    }
}
