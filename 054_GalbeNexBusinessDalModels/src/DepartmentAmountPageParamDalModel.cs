/*
 * Paging filter for department amounts by optional id, name and a string of department ids.
 */
namespace GalbeNex.Business.DalModels
{
    public class DepartmentAmountPageParamDalModel:PageDataParamDalModel
    {
        public int? ID { get; set; }
        public string DepartmentName { get; set; }
        /// <summary>
        /// 部门序列
        /// </summary>
        public string DepartmentIds { get; set; }
    }
}
