/*
 * Links one print service id to a list of monitor status values; the list is null until assigned.
 */
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    public class PrintMonitorConfigDalModel
    {
        public int ID { get; set; }

        public int PrintService_Id { get; set; }

        public List<int> MonitorStatusList { get; set; }
    }
}
