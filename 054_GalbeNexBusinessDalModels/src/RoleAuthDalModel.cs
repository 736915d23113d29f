/*
 * Pairs a role id with one integer AuthType value.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class RoleAuthDalModel
    {
        public int Id { get; set; }

        public int RoleId { get; set; }

        public int AuthType { get; set; }

    }
}
