/*
 * One job list entry. jobId and jobName keep lowercase names, unlike CreateTime.
 */
using System;

namespace GalbeNex.Business.DTO.Models.Galrevio
{
    /// <summary>
    /// 打印作业列表项
    /// </summary>
    public class JobDto
    {
        public int jobId { get; set; }

        public string jobName { get; set; }

        public DateTime CreateTime { get; set; }
    }
}
