/*
 * One user id with a list of card numbers, which is null until assigned.
 */
using System.Transactions;
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    public class UserCardAddDalModel
    {
        public int UserId { get; set; }

        public List<string> CardNo { get; set; }

    }
}
