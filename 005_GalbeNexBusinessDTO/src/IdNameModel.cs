namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// 编号与名称
    /// </summary>
    public class IdNameModel
    {
        /// <summary>
        /// 编号
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
    }
}
