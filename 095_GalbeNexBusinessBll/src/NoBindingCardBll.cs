/*
 * Lists card numbers that are not yet bound to a card machine and clears them all in one call.
 * Both methods go through the single NoBindingCardDal instance. DeleteAll records an operation-log
 * entry only after the data layer reports success.
 */
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    public class NoBindingCardBll : BaseBll
    {
        public static readonly NoBindingCardBll Instance = new NoBindingCardBll();
        private NoBindingCardBll() { }

        public List<NoBindingCardModel> GetList()
        {
            // Copies each data-layer row field by field into a NoBindingCardModel, keeping the
            // data layer's order.
            return NoBindingCardDal.Instance.GetList().Select(q =>
            {
                return new NoBindingCardModel()
                {
                    Id = q.Id,
                    CardMachineId = q.CardMachineId,
                    CardNo = q.CardNo,
                    CardMachineSerialNo = q.CardMachineSerialNo,
                    CardMachineAddress = q.CardMachineAddress,
                    UpdateTime = q.UpdateTime
                };
            }).ToList();
        }

        /// <summary>
        /// The opId argument is only used to attribute the operation-log entry, and the delete
        /// itself does not depend on it.
        /// </summary>
        public bool DeleteAll(int opId)
        {
            bool result = NoBindingCardDal.Instance.DeleteAll();
            if (result)
            {
                // This log entry is skipped when the delete fails, so the audit trail records only
                // deletions that took place.
                OperationLogBll.Instance.Add(opId, OperationLogType.BindCardMachine, "删除所有未绑定卡号", null, null);
            }
            return result;
        }
    }
}
