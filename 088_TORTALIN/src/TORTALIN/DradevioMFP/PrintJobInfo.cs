/*
 * Holds one print job's settings as plain settable properties, with no validation.
 */
namespace TORTALIN.DradevioMFP
{
    public class PrintJobInfo
    {
        public int Color { get; set; }
        public int PrintSide { get; set; }
        public string Size { get; set; }
        public int Count { get; set; }
    }
}
