/*
 * Flat department record holding an id, a name, a level, a domain id and an optional parent id.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class DepartmentDalModel
    {
        public int Id { get; set; }

        public int? ParentId { get; set; }

        public string Name { get; set; }

        public int Level { get; set; }

        public int DomainId { get; set; }
    }
}
