using System;

namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// A swiped card that has no binding. The reader's serial number and address are carried beside
    /// CardMachineId, so the row can be shown without loading the reader.
    /// </summary>
    public class NoBindingCardDalModel
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 发卡器ID
        /// </summary>
        public int CardMachineId { get; set; }
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }
        /// <summary>
        /// 发卡器序列号
        /// </summary>
        public string CardMachineSerialNo { get; set; }
        /// <summary>
        /// 发卡器地址
        /// </summary>
        public string CardMachineAddress { get; set; }
        /// <summary>
        /// 刷卡时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}
