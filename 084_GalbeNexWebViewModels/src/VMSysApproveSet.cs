using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMSysApproveSet
    {
        public int AccountApprove { get; set; }

        public int ApproveWay { get; set; }

        public int AutoAddUser { get; set; }

        public List<VMDomain> Domains { get; set; }

        public int PrintoutModel { get; set; }
    }
}
