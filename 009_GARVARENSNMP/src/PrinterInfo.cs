/*
 * All members are static, so the process holds one shared set of printer details, and each
 * assignment overwrites the last.
 */
using System.Net;

namespace GARVAREN.SNMP
{   // 打印机信息类
    public class PrinterInfo
    {
        // 品牌
        public static string Vendor;
        // 型号
        public static string Model;
        // IP地址
        public static IPAddress IP;
        // 序列号
        public static string SerialNumber;
        // 读取文件后缀
        public static string FileNameFlag;
    }
}
