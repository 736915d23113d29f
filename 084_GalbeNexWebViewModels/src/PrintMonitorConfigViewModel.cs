/*
 * Serializable monitor settings: MonitorStatusInfo pairs a status id with a name.
 * PrintMonitorConfigInfo ties one print service to a list of status ids, email addresses and the
 * operating user's id.
 */
using System;
using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    [Serializable]
    public class MonitorStatusInfo
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    [Serializable]
    public class PrintMonitorConfigInfo
    {
        public int PrintServiceId { get; set; }
        public List<int> MonitorStatus { get; set; }                   
        public List<string> Email { get; set; }
        public int OperationUserId { get; set; }
    }
}
