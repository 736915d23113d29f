/*
 * A printer entry that holds just a numeric Id and a Name.
 */
namespace GalbeNex.Drive.DTO
{
    /// <summary>
    /// 打印机
    /// </summary>
    public class PrintersModel
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
