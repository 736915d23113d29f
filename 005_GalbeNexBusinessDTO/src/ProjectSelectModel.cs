namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Id and name only, for choosing a project from a list.
    /// </summary>
    public class ProjectSelectModel
    {
        /// <summary>
        /// 项目Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string Name { get; set; }
    }
}
