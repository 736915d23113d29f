/*
 * Single-row counterpart of SecurityRelationDalModel: one SecuritylevelId, its Name and one
 * FalseLevel value.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class SecurityRelationGetDaoModel
    {
        public int SecuritylevelId { get; set; }

        public string Name { get; set; }

        public int FalseLevel { get; set; }
    }
}
