/*
 * Pairs a domain id with a list of OU object GUID strings for that domain.
 */
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    public class DomainOUSetDalModel
    {
        /// <summary>
        /// 域ID
        /// </summary>
        public int DomainId { get; set; }

        /// <summary>
        /// OUGUID
        /// </summary>
        public List<string> ObjectGuidList { get; set; }
    }
}
