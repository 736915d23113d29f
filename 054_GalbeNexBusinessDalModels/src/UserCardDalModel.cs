/*
 * One card number bound to one user id, with its own Id.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserCardDalModel
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string CardNo { get; set; }
    }
}
