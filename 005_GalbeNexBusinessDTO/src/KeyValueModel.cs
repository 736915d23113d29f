using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// One configuration entry. Key and Value are free strings, and lists of these form
    /// PrinterSdkConfigDataModel.KeyValue.
    /// </summary>
    public class KeyValueModel
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 操作人id
        /// </summary>
        public int OperationUserId { get; set; }
    }
}
