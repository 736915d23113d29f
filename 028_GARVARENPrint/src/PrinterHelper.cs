/*
 * Uses WMI on the local machine to create a TCP/IP printer port and then a printer, both named
 * after the IP string. The printer's PortName then refers to that port by the same name. Each
 * object is first looked up with a WQL query and is created only when none is found. Any exception
 * is logged and turns the result into false.
 */
using System;
using System.Management;

namespace GARVAREN.Print
{
    /// <summary>
    /// Adds a network printer named after its IP: a standard TCP/IP port (RAW 9100) and a printer on
    /// it with the given driver, through WMI. An existing port or printer of that name is kept.
    /// </summary>
    internal static class PrinterHelper
    {
        public static bool AddPrinter(string ip, string driverName)
        {
            try
            {
                ManagementScope scope = new ManagementScope(@"\\.\root\cimv2");
                scope.Options.EnablePrivileges = true;
                scope.Connect();

                if (!Exists(scope, "Win32_TCPIPPrinterPort", "Name", ip))
                {
                    using (ManagementClass portClass = new ManagementClass(scope, new ManagementPath("Win32_TCPIPPrinterPort"), null))
                    using (ManagementObject port = portClass.CreateInstance())
                    {
                        port["Name"] = ip;
                        port["HostAddress"] = ip;
                        port["PortNumber"] = 9100;
                        port["Protocol"] = 1;
                        port["SNMPEnabled"] = false;
                        port.Put(new PutOptions() { Type = PutType.UpdateOrCreate });
                    }
                }

                // The port is handled first because the new printer's PortName must name an
                // existing port.
                if (!Exists(scope, "Win32_Printer", "DeviceID", ip))
                {
                    using (ManagementClass printerClass = new ManagementClass(scope, new ManagementPath("Win32_Printer"), null))
                    using (ManagementObject printer = printerClass.CreateInstance())
                    {
                        printer["DriverName"] = driverName;
                        printer["PortName"] = ip;
                        printer["DeviceID"] = ip;
                        printer["Name"] = ip;
                        printer["Network"] = true;
                        printer["Shared"] = false;
                        printer.Put(new PutOptions() { Type = PutType.UpdateOrCreate });
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                AppLog.Error("AddPrinter " + ip, ex);
                return false;
            }
        }

        private static bool Exists(ManagementScope scope, string wmiClass, string key, string value)
        {
            string query = string.Format("SELECT * FROM {0} WHERE {1} = '{2}'", wmiClass, key, value.Replace("\\", "\\\\").Replace("'", "\\'"));
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, new ObjectQuery(query)))
            using (ManagementObjectCollection found = searcher.Get())
            {
                // Count enumerates the query result, and a single match is enough to skip
                // creation.
                return found.Count > 0;
            }
        }
    }
}
