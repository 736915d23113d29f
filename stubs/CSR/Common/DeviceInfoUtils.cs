// Stand-in for the in-house CSR framework (not served): machine facts read from the OS (Linux /proc, /sys; .NET APIs elsewhere).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace CSR.Common
{
    /// <summary>
    /// Hardware and OS facts used by licensing and monitoring. On Linux/Mono they are read from
    /// /proc, /sys, /dev/disk and /etc/machine-id; a fact that cannot be read gives an empty value.
    /// </summary>
    public static class DeviceInfoUtils
    {
        /// <summary>IPv4 addresses of the interfaces that are up, loopback excluded.</summary>
        public static List<string> GetIPAddress()
        {
            var list = new List<string>();
            try
            {
                foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus == OperationalStatus.Down || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    {
                        continue;
                    }
                    foreach (UnicastIPAddressInformation ip in ni.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == AddressFamily.InterNetwork && !System.Net.IPAddress.IsLoopback(ip.Address))
                        {
                            string s = ip.Address.ToString();
                            if (!list.Contains(s))
                            {
                                list.Add(s);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return list;
        }

        /// <summary>
        /// Identifier of the system volume: the UUID of the file system mounted at "/" (from
        /// /dev/disk/by-uuid), else the contents of /etc/machine-id.
        /// </summary>
        public static string GetSystemHDVal()
        {
            string dev = RootDevice();
            string uuid = dev == null ? null : LinkNameFor("/dev/disk/by-uuid", dev);
            if (!string.IsNullOrEmpty(uuid))
            {
                return uuid;
            }
            return ReadText("/etc/machine-id");
        }

        /// <summary>Serial number of the disk that holds the system volume (from /dev/disk/by-id or /sys/block/*/device/serial).</summary>
        public static string GetSystemDiskSerialNum()
        {
            string dev = RootDevice();
            if (dev == null)
            {
                return string.Empty;
            }
            string disk = Path.GetFileName(dev);
            // Partition "sda1"/"nvme0n1p1" -> whole disk "sda"/"nvme0n1" via /sys/class/block/<part>/..
            try
            {
                string sys = "/sys/class/block/" + disk;
                if (File.Exists(sys + "/partition"))
                {
                    disk = Path.GetFileName(Path.GetDirectoryName(ResolveLink(sys)));
                }
            }
            catch
            {
            }
            string serial = ReadText("/sys/block/" + disk + "/device/serial");
            if (string.IsNullOrEmpty(serial))
            {
                string id = LinkNameFor("/dev/disk/by-id", "/dev/" + disk);
                serial = id ?? string.Empty;
            }
            return serial;
        }

        /// <summary>One entry per distinct processor model in /proc/cpuinfo: "vendor-family-model-stepping".</summary>
        public static List<string> GetProcessorId()
        {
            var list = new List<string>();
            string vendor = "", family = "", model = "", stepping = "";
            foreach (string line in ReadLines("/proc/cpuinfo").Concat(new[] { "" }))
            {
                int i = line.IndexOf(':');
                string k = i < 0 ? line.Trim() : line.Substring(0, i).Trim();
                string v = i < 0 ? "" : line.Substring(i + 1).Trim();
                switch (k)
                {
                    case "vendor_id": case "CPU implementer": vendor = v; break;
                    case "cpu family": case "CPU architecture": family = v; break;
                    case "model": case "CPU part": model = v; break;
                    case "stepping": case "CPU revision": stepping = v; break;
                    case "":
                        if (vendor.Length + family.Length + model.Length > 0)
                        {
                            string id = vendor + "-" + family + "-" + model + "-" + stepping;
                            if (!list.Contains(id))
                            {
                                list.Add(id);
                            }
                        }
                        vendor = family = model = stepping = "";
                        break;
                }
            }
            return list;
        }

        /// <summary>The base board serial from /sys/class/dmi/id/board_serial (root only), as a one-item list; empty when unreadable.</summary>
        public static List<string> GetBaseBoardSerialNum()
        {
            var list = new List<string>();
            string serial = ReadText("/sys/class/dmi/id/board_serial");
            if (!string.IsNullOrEmpty(serial))
            {
                list.Add(serial);
            }
            return list;
        }

        /// <summary>Total physical memory in bytes (MemTotal of /proc/meminfo).</summary>
        public static long GetRAMSize()
        {
            return MemInfo("MemTotal");
        }

        /// <summary>
        /// Memory still usable, in bytes (MemAvailable of /proc/meminfo): the monitoring code takes
        /// (total - this) / total as the usage ratio.
        /// </summary>
        public static long GetRAMUseSize()
        {
            return MemInfo("MemAvailable");
        }

        /// <summary>Fixed drives that are ready, with sizes in bytes.</summary>
        public static List<DiskInfo> GetDiskSize()
        {
            var list = new List<DiskInfo>();
            foreach (DriveInfo d in DriveInfo.GetDrives())
            {
                try
                {
                    if (d.DriveType != DriveType.Fixed || !d.IsReady || d.TotalSize <= 0)
                    {
                        continue;
                    }
                    list.Add(new DiskInfo
                    {
                        DiskName = d.Name,
                        TotalSize = d.TotalSize,
                        UnusedSize = d.TotalFreeSpace,
                        UsedSize = d.TotalSize - d.TotalFreeSpace
                    });
                }
                catch
                {
                }
            }
            return list;
        }

        /// <summary>
        /// Widens the TCP ephemeral port range (Tcpip\Parameters MaxUserPort 65534,
        /// TcpTimedWaitDelay 30) in the registry; failures are ignored.
        /// </summary>
        public static void SetTcpMaxUserPort()
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters"))
                {
                    key.SetValue("MaxUserPort", 65534, RegistryValueKind.DWord);
                    key.SetValue("TcpTimedWaitDelay", 30, RegistryValueKind.DWord);
                }
            }
            catch
            {
            }
        }

        private static long MemInfo(string name)
        {
            foreach (string line in ReadLines("/proc/meminfo"))
            {
                if (line.StartsWith(name + ":"))
                {
                    string[] parts = line.Substring(name.Length + 1).Trim().Split(' ');
                    long kb;
                    if (long.TryParse(parts[0], out kb))
                    {
                        return kb * 1024;
                    }
                }
            }
            return 0;
        }

        /// <summary>The device mounted at "/" per /proc/mounts, links resolved (e.g. "/dev/sda1").</summary>
        private static string RootDevice()
        {
            foreach (string line in ReadLines("/proc/mounts"))
            {
                string[] parts = line.Split(' ');
                if (parts.Length > 1 && parts[1] == "/" && parts[0].StartsWith("/dev/"))
                {
                    return ResolveLink(parts[0]);
                }
            }
            return null;
        }

        /// <summary>The name of the link in <paramref name="dir"/> that points at <paramref name="target"/>.</summary>
        private static string LinkNameFor(string dir, string target)
        {
            try
            {
                if (Directory.Exists(dir))
                {
                    foreach (string link in Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal))
                    {
                        if (ResolveLink(link) == target)
                        {
                            return Path.GetFileName(link);
                        }
                    }
                }
            }
            catch
            {
            }
            return null;
        }

        [DllImport("libc", EntryPoint = "realpath")]
        private static extern IntPtr realpath(string path, IntPtr resolved);

        [DllImport("libc", EntryPoint = "free")]
        private static extern void free(IntPtr ptr);

        /// <summary>The path with every symbolic link resolved (libc realpath); the path itself where that fails.</summary>
        private static string ResolveLink(string path)
        {
            try
            {
                IntPtr p = realpath(path, IntPtr.Zero);
                if (p != IntPtr.Zero)
                {
                    try
                    {
                        return Marshal.PtrToStringAnsi(p);
                    }
                    finally
                    {
                        free(p);
                    }
                }
            }
            catch
            {
            }
            return path;
        }

        private static string ReadText(string file)
        {
            try
            {
                return File.Exists(file) ? File.ReadAllText(file).Trim() : string.Empty;
            }
            catch
            {
                return string.Empty;
            }
        }

        private static IEnumerable<string> ReadLines(string file)
        {
            try
            {
                return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
            }
            catch
            {
                return new string[0];
            }
        }
    }
}
