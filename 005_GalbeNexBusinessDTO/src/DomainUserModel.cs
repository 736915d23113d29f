/*
 * One user as read from a domain, with account, card, mail, name and department strings, the
 * owning DomainId, an IsExist flag and a list of extra KeyValueModel properties.
 */
using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class DomainUserModel
    {
        public string Account { get; set; }

        public string CardNo { get; set; }

        public string Department { get; set; }

        public int DomainId { get; set; }

        public bool IsExist { get; set; }

        public string Mail { get; set; }

        public string Name { get; set; }

        public List<KeyValueModel> Properties { get; set; }
    }
}
