using System;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMCard
    {
        public string CardMachineSerialNo { get; set; }

        public string CardNo { get; set; }

        public DateTime UpdateTime { get; set; }
    }
}
