/*
 * Carries the new meter reading day, along with the id of the operator who makes the change.
 */
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    public class MeterReadingDayUpdateModel
    {
        /// <summary>
        /// 抄表日
        /// </summary>
        public int MeterReadingDay { get; set; }

        /// <summary>
        /// 操作人id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }
    }
}
