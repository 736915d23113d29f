/*
 * Id is a long here, while UserId and PrinterInfoId are ints.
 */
namespace GalbeNex.Business.DTO.Models.Galrevio
{
    /// <summary>
    /// 待删除的打印作业
    /// </summary>
    public class DocumentDto
    {
        public long Id { get; set; }

        public int UserId { get; set; }

        public int PrinterInfoId { get; set; }
    }
}
