namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 打印机状态返回Model 2016/3/7
    /// </summary>
    public class PrinterStatusModel
    {
        /// <summary>
        /// UI编号
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 打印服务编号
        /// </summary>
        public int PrintServiceId { get; set; }
        /// <summary>
        /// 打印服务器名称
        /// </summary>
        public string PrintServiceName { get; set; }
        /// <summary>
        /// 打印服务IP地址
        /// </summary>
        public string PrintServiceAddress { get; set; }
        /// <summary>
        /// 打印机名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 打印机IP地址/共享名
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 彩色机(1-是;2-否)
        /// </summary>
        public int IsColor { get; set; }
        /// <summary>
        /// 双面机(1-是;2-否)
        /// </summary>
        public int IsDuplex { get; set; }
        /// <summary>
        /// 打印机类型(1-黑白激光机;2-彩色激光机;3-黑白喷墨机;4-彩色喷墨机）
        /// </summary>
        public int PrinterType { get; set; }
        /// <summary>
        /// 打印机品牌
        /// </summary>
        public int PrinterBrand { get; set; }
        /// <summary>
        /// 刷卡设备Id
        /// </summary>
        public int? CardMachineId { get; set; }
        /// <summary>
        /// SDK打印机序列号
        /// </summary>
        public string CardMachineSerialNo { get; set; } 
        /// <summary>
        /// 状态(0:未知,1:OK,2:Busy,3:Stop)
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// 打印机状态描述
        /// </summary>
        public string StatusDescription { get; set; } 
    }
}
