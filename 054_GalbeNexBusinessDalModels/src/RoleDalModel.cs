/*
 * Role record with a type, a name and an integer IsSystem flag.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class RoleDalModel
    {
        public int Id { get; set; }

        public int RoleType { get; set; }

        public string Name { get; set; }

        public int IsSystem { get; set; }
    }
}
