/*
 * Plain data holder for one reading of a printer's page and scan counters, one public int field
 * per counter. It has no logic, so totals such as CopyTotalCounter are stored values that nothing
 * here works out from the other fields.
 */
namespace GARVAREN.SNMP
{   // OID指針类
    /// <summary>
    /// A new instance starts with every counter at 0, so a counter that was never filled in looks
    /// the same as a real reading of zero.
    /// </summary>
    public class PrinterCounter
    {
        // [后端指针]/[前端指针]
        // 总数
        public int TotalCounter;
        // 大尺寸
        public int LargeSize;
        // 双面
        public int DuplexCounter;
        // 扫描数
        public int ScanCounter;
        // [黑白副本]
        public int BlackCopyCounter;
        // [全彩色副本]
        public int AllColorCopyCounter;
        // [单色副本]
        public int SingleColorCopyCounter;
        // [双色副本]
        public int TwoColorCopyCounter;
        // [黑白打印]
        public int BlackPrintCounter;
        // [全彩色打印]
        public int AllColorPrintCounter;
        // [单色打印]
        public int SingleColorPrintCounter;
        // [双色打印]
        public int TwoColorPrintCounter;
        // [扫描彩色打印]
        public int ScanColorPrintCounter;
        // [扫描黑白打印]
        public int ScanBlackPrintCounter;
        // [扫描计数]
        public int ScanPrintTotalCounter;
        // [复印总量]
        public int CopyTotalCounter;
        // [打印总量]
        public int PrintTotalCounter;
        // [黑白总量]
        public int BlackTotalCounter;
        // [彩色总量]
        public int ColorTotalCounter;
    }
}
