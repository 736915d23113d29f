/*
 * Formats a byte count as text, dividing by 1024 until the value is below 1024 or the unit reaches
 * PB.
 */
namespace GalbeNex.Web.Common
{
    public static class ByteExtension
    {
        /// <summary>
        /// 字节数转为带单位的文本（1024进位，两位小数），如 8589934592 -> "8.00 GB"
        /// </summary>
        public static string ByteConversion(this long bytes)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB", "PB" };
            double size = bytes;
            int i = 0;
            // For example, 1536 is divided once to 1.5, giving "1.50 KB". Zero and negative counts
            // stay in B.
            while (size >= 1024 && i < units.Length - 1)
            {
                size /= 1024;
                i++;
            }
            return size.ToString("F2") + " " + units[i];
        }
    }
}
