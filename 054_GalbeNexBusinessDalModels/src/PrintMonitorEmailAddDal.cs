/*
 * Carries one print service id with a list of email strings, which is null until assigned.
 */
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    public class PrintMonitorEmailAddDal
    {
        public int Id { get; set; }

        public int PrintService_Id { get; set; }

        public List<string> Email { get; set; }
    }
}
