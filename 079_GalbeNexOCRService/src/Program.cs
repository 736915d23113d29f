/*
 * Service entry point: runs a single OCRService instance under the service control manager until
 * it stops.
 */
using System.ServiceProcess;

namespace GalbeNex.OCRService
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new OCRService () 
			};
            ServiceBase.Run(ServicesToRun);
        }
    }
}
