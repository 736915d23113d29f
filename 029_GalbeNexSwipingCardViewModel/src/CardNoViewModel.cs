/*
 * Carries a card number plus the same four strings CardMachineViewModel holds, repeated as flat
 * properties rather than nesting that class.
 */
namespace GalbeNex.SwipingCard.ViewModel
{
    public class CardNoViewModel
    {
        public string CardNo { get; set; }
        public string SerialNo { get; set; }
        public string Address { get; set; }
        public string Mac { get; set; }
        public string Key { get; set; }

    }
}
