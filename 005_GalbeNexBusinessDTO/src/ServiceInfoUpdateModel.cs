using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// the data-model that update ServiceInfo 2016/3/7
    /// </summary>
    public class ServiceInfoUpdateModel 
    {
        /// <summary>
        /// ServiceInfo Id
        /// </summary>
        [Required]
        public int Id { get; set; }
        /// <summary>
        /// ServiceInfo name
        /// </summary>
        [Required]
        public string Name { get; set; }
        /// <summary>
        /// operation user id
        /// </summary>
        [Required]
        public int OperationUserId { get; set; } 
    }
}
