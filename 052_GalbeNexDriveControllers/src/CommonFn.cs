/*
 * Lenient number parsing for string input.
 */
namespace GalbeNex.Drive.Controllers
{
    public static class CommonFn
    {
        /// <summary>
        /// 字符串转整数，空值或无法转换时返回默认值
        /// </summary>
        public static int IntParse(string value, int defaultValue)
        {
            int result;
            // Trims first, so " 42 " gives 42; null, "", "abc" or an out-of-range "9999999999"
            // give defaultValue.
            if (string.IsNullOrEmpty(value) || !int.TryParse(value.Trim(), out result))
            {
                return defaultValue;
            }
            return result;
        }
    }
}
