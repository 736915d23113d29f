/*
 * Numbers the print file-type icon categories from 1 to 5, with Other last.
 */
namespace TORTALIN.DradevioMFP
{
    public class PrinIcon
    {
        public enum PrinFileTypeIcon
        {
            Doc = 1,
            Xls = 2,
            Ppt = 3,
            Txt = 4,
            Other = 5
        }
    }
}
