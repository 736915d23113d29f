/*
 * Timed log entry for a ServerInfoId, repeating ServerInfoDalModel's CPU, RAM and time fields,
 * with CreateTime in place of the disk and update fields.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class ServerRunLogDalModel
    {
        public int Id { get; set; }

        public int ServerInfoId { get; set; }

        public int CPUCount { get; set; }

        public float CPURatio { get; set; }

        public long RAMSize { get; set; }

        public float RAMRatio { get; set; }

        public DateTime StartTime { get; set; }

        public long RunTime { get; set; }

        public DateTime CreateTime { get; set; }

    }
}
