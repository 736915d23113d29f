/*
 * Plain carrier of four settable strings for a card machine; nothing checks them, so null or empty
 * values pass through.
 */
namespace GalbeNex.SwipingCard.ViewModel
{
    public class CardMachineViewModel
    {
        public string SerialNo { get; set; }
        public string Address { get; set; }
        public string Mac { get; set; }
        public string Key { get; set; }
    }
}
