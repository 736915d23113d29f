/*
 * A project entry that holds just a numeric Id and a Name.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 项目
    /// </summary>
    public class ProjectModel
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
