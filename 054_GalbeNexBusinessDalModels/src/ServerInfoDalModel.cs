/*
 * Server snapshot with CPU count and ratio, RAM size and ratio, start and run times, a DiskInfo
 * string, serial number and update time.
 */
using System;
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class ServerInfoDalModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public int CPUCount { get; set; }
        /// <summary>
        /// Float ratios hold about seven significant digits.
        /// </summary>
        public float CPURatio { get; set; }
        public long RAMSize { get; set; }
        public float RAMRatio { get; set; }
        public DateTime StartTime { get; set; }
        public long RunTime { get; set; }
        public string DiskInfo { get; set; }
        public string SerialNumber { get; set; }
        public DateTime UpdateTime { get; set; }

    }
}
