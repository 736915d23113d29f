/*
 * A domain entry that pairs a numeric Id with its Domain string.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 域
    /// </summary>
    public class DomainModel
    {
        public int Id { get; set; }

        public string Domain { get; set; }
    }
}
