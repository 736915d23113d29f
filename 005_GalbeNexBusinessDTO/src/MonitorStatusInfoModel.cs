namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// ID doubles as the status code: 0 is idle and 3 is busy.
    /// </summary>
    public class MonitorStatusInfoModel
    {
        /// <summary>
        /// 自增长Id（0：空闲、3：忙碌）
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 备注说明
        /// </summary>
        public string Name { get; set; }
    }
}
