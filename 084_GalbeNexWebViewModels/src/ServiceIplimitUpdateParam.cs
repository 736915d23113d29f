using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class ServiceIplimitUpdateParam
    {
        public List<VMServiceIpLimit> List { get; set; }

        public int ServiceId { get; set; }
    }
}
