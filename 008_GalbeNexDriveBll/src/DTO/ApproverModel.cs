/*
 * An approver entry that holds just a numeric Id and a display Name.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 审批人
    /// </summary>
    public class ApproverModel
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
