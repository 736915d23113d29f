using System.Net.Sockets;

namespace GARVAREN.Printing.SS
{
    /// <summary>
    /// Inherits all Default print-job behaviour without any overrides.
    /// </summary>
    public class PrintJob : GARVAREN.Printing.Default.PrintJob, iPrintJob
    {
    }
}
