/*
 * Maps monitor status rows from the data layer into ID-and-name view models through one shared
 * singleton. GetList passes each data-layer row through the private Get mapper. A null list from
 * the data layer is returned as null rather than as an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;

namespace GalbeNex.Business.Bll
{
    public class MonitorStatusBll : BaseBll
    {
        /// <summary>
        /// Callers use this single shared instance, and the private constructor prevents any other
        /// instance.
        /// </summary>
        public static readonly MonitorStatusBll Instance = new MonitorStatusBll();
        private MonitorStatusBll() { }

        /// <summary>
        /// Returns null for a null row, so a null entry from the data layer stays null in the
        /// mapped list.
        /// </summary>
        private MonitorStatusInfoModel Get(MonitorStatusDalModel dalModel)
        {
            MonitorStatusInfoModel vm = null;
            if (dalModel != null)
            {
                vm = new MonitorStatusInfoModel()
                {
                    ID = dalModel.ID,
                    Name = dalModel.Name
                };
            }
            return vm;
        }

        public List<MonitorStatusInfoModel> GetList()
        {
            List<MonitorStatusInfoModel> list = null;
            var dbList = MonitorStatusDal.Instance.GetList();
            if (dbList != null)
            {
                // Keeps the data layer's order and count, so each row maps to exactly one model.
                list = dbList.Select(q => { return Get(q); }).ToList();
            }
            return list;
        }
    }
}
