using System;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Id Key
    /// </summary>
    [Serializable]
    public class ServiceIdKeyModel
    {
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Key
        /// </summary>
        public string Key { get; set; }
    }
}
