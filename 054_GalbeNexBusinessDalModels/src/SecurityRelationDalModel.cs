/*
 * Maps one SecuritylevelId to a list of FalseLevel integers, which is null until assigned.
 */
using System.Transactions;
using System.Collections.Generic;

namespace GalbeNex.Business.DalModels
{
    public class SecurityRelationDalModel
    {
        public int SecuritylevelId { get; set; }

        public List<int> FalseLevel { get; set; }

    }

}
