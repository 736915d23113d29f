/*
 * Pairs an integer Id with a string Name; a plain data holder.
 */
namespace GalbeNex.DriveServer.ViewModels
{
    /// <summary>
    /// Id和名称
    /// </summary>
    public class IdAndNameModel
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
