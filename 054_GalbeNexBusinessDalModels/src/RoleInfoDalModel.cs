/*
 * Same fields as RoleDalModel plus an integer IsDelete flag; the two classes are unrelated by
 * inheritance.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class RoleInfoDalModel
    {
        public int Id { get; set; }

        public int RoleType { get; set; }

        public string Name { get; set; }

        public int IsSystem { get; set; }

        public int IsDelete { get; set; }
    }
}
