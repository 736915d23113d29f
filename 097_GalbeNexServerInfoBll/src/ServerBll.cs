/*
 * Collects this machine's name, IP addresses, CPU count, disk space, CPU and memory figures, and
 * uptime, and posts them to the business server's "ServerInfo" URL through the encrypted
 * BaseBll.Get overload. One shared Instance records the start time that the uptime is measured
 * from.
 */
using CSR.Common;
using CSR.HttpClients;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.ServerInfo.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace GalbeNex.ServerInfo.Bll
{
    public class ServerBll : BaseBll
    {
        public static readonly ServerBll Instance = new ServerBll();

        private DateTime StartTime;//启动时间
        public ServerBll()
        {
            StartTime = DateTime.Now;
        }

        /// <summary>
        /// 添加
        /// </summary>
        public void Add()
        {
            ServerInfoParamModel model = new ServerInfoParamModel();
            model.Name = ConfigUtils.MachineName;
            model.Address = ConfigUtils.GetAllIp();
            model.CPUCount = Environment.ProcessorCount;
            model.SerialNumber = ConfigUtils.SerialNumber;
            //磁盘
            model.DiskInfoList = GetDiskList();
            //CPU使用率
            model.CPURatio = GetCPUUseRatio();
            //内存
            model.RAMSize = GetRAMSize();
            //内存使用率                
            model.RAMRatio = GetRAMRatio();
            model.StartTime = this.StartTime;
            // Ticks are 100-nanosecond units, so dividing by 10000 gives milliseconds and then by
            // 1000 gives whole seconds. For example, 90 seconds is 900,000,000 ticks, which
            // becomes 90000 ms and then 90.
            model.RunTime = (DateTime.Now - this.StartTime).Ticks / 10000 / 1000;

            string url = ConfigUtils.GetBusinessUrl("ServerInfo");
            // The true/false result is ignored, so a failed upload is seen only in BaseBll's logs.
            Get(url, model);//远程调用
        }
        private long RAMSize = 0;
        /// <summary>
        /// 获取内存大小
        /// </summary>
        /// <returns></returns>
        private long GetRAMSize()
        {
            // The total is read once and cached. A reading of 0 is not cached and is queried again
            // on the next call.
            if (RAMSize == 0)
            {
                RAMSize = DeviceInfoUtils.GetRAMSize();
            }
            return RAMSize;
        }
        /// <summary>
        /// 获取磁盘
        /// </summary>
        /// <returns></returns>
        private List<DiskInfoParamModel> GetDiskList()
        {
            return DeviceInfoUtils.GetDiskSize().Select(q =>
            {
                return new DiskInfoParamModel()
                {
                    DiskName = q.DiskName,
                    TotalSize = q.TotalSize,
                    UnusedSize = q.UnusedSize,
                    UsedSize = q.UsedSize
                };
            }).ToList();
        }
        /// <summary>
        /// 获取内存使用率
        /// </summary>
        /// <returns></returns>
        private float GetRAMRatio()
        {
            long usedSize = DeviceInfoUtils.GetRAMUseSize();
            long totalSize = GetRAMSize();
            // Gives the share of total memory not counted as used, as a percentage rounded to 2
            // places. For example, total 8000 and used 6000 gives 2000 / 8000 * 100 = 25.00. A
            // total of 0 makes the decimal division throw, and that is not caught here.
            return Convert.ToSingle(Math.Round((totalSize - usedSize) * 1.0m / totalSize * 100, 2));
        }
        /// <summary>
        /// 获取CPU使用率
        /// </summary>
        /// <returns></returns>
        private float GetCPUUseRatio()
        {
            float ratio = 0;
            try
            {
                using (PerformanceCounter pc = new PerformanceCounter("Processor", "% Processor Time", "_Total"))
                {
                    // The first NextValue on a new counter returns 0, so the second reading gives
                    // the load over the 1.5-second gap. The call blocks for about 3 seconds in
                    // all.
                    for (int i = 0; i < 2; i++)
                    {
                        ratio = pc.NextValue();
                        System.Threading.Thread.Sleep(1500);
                    }
                }
            }
            catch { }
            return ratio;
        }
    }
}
