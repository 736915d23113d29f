using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Create and edit model for a printer. On the strings Name and Address, [Required] rejects
    /// null, empty and whitespace-only values. On the int properties it never fails, since an
    /// omitted int binds as 0. ServiceName and ServiceIP carry the print server's name and IP
    /// alongside PrintServiceId. ListContent holds ids for the list chosen by ListContentType and
    /// may be null. PrinterBrand uses 1 to 3.
    /// </summary>
    public class PrinterInfoModel
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 打印服务ID
        /// </summary>
        public int PrintServiceId { get; set; }

        /// <summary>
        /// 备注本身为打印服务器名称
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// 备注本身为打印服务器IP
        /// </summary>
        public string ServiceIP { get; set; }

        /// <summary>
        /// 打印机名称
        /// </summary>
        [Required]
        public string Name { get; set; }

        /// <summary>
        /// 打印机型号
        /// </summary>
        public string Drive { get; set; }

        /// <summary>
        /// 打印机IP
        /// </summary>
        [Required]
        public string Address { get; set; }

        /// <summary>
        /// 是否彩色
        /// </summary>
        [Required]
        public int IsColor { get; set; }

        /// <summary>
        /// 是否双面
        /// </summary>
        [Required]
        public int IsDuplex { get; set; }

        /// <summary>
        /// 打印机类型
        /// ' 打印机类型1.网络打印机 2.草稿打印机 3.多功能打印机 4.多功能打印机+刷卡器
        /// </summary>
        [Required]
        public int PrinterType { get; set; }

        /// <summary>
        /// 支持保密打印
        /// </summary>
        [Required]
        public int IsSecret { get; set; }

        /// <summary>
        /// 打印机的品牌 
        /// ' 类型 1.利盟 2.惠普 3.理光
        /// </summary>
        [Required]
        public int PrinterBrand { get; set; }

        /// <summary>
        /// 打印机速度
        /// </summary>
        public int PrintSpeed { get; set; }

        /// <summary>
        /// 刷卡器ID
        /// </summary>
        public int? CardMachineId { get; set; }

        /// <summary>
        /// 卡解析器ID
        /// </summary>
        public int? CardParseId { get; set; }

        /// <summary>
        /// 是否开启纯RAW打印
        /// </summary>
        public int IsPrivateRaw { get; set; }
        /// <summary>
        /// 读卡器地址
        /// </summary>
        public string CardAddress { get; set; }

        /// <summary>
        /// 是否过滤作业名称“：”
        /// </summary>
        public int IsEnabledFilter { get; set; }

        /// <summary>
        /// 内容模式 1：黑白 2：彩色，3：黑白彩色 4：双面 5：黑白彩色双面
        /// </summary>
        public int WatchListType { get; set; }

        /// <summary>
        /// 0 : 不限制 1 来源 2 去处
        /// </summary>
        public int ListContentType { get; set; }

        /// <summary>
        /// 是否自动安装0：不安装
        /// 1：自动安装
        /// </summary>
        public int IsInstall { get; set; }

        /// <summary>
        /// 当前限制列表名称
        /// </summary>
        public List<int> ListContent { get; set; }

        /// <summary>
        /// 操作员ID
        /// </summary>
        [Required]
        public int OperationUserId { get; set; }

        /// <summary>
        /// 驱动id
        /// </summary>
        public int DriverId { get; set; }
    }
}
