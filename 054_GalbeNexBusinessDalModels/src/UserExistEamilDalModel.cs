/*
 * Pairs a user ID with an Email string.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserExistEamilDalModel
    {
        public int ID { get; set; }

        public string Email { get; set; }

    }
}
