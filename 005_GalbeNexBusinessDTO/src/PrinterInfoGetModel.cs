using System.ComponentModel.DataAnnotations;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Read view of a printer. Unlike PrinterInfoModel, it has no validation attributes, no
    /// ListContent, no service name or IP, no card address and no operator id. CardMachineId and
    /// CardParseId are nullable, so null means none is recorded. WatchListType uses codes 1 to 5
    /// and ListContentType uses 0 to 2; they are separate settings.
    /// </summary>
    public class PrinterInfoGetModel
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
        /// 打印机名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 打印机型号
        /// </summary>
        public string Drive { get; set; }

        /// <summary>
        /// 打印机IP
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 是否彩色
        /// </summary>
        public int IsColor { get; set; }

        /// <summary>
        /// 是否双面
        /// </summary>
        public int IsDuplex { get; set; }

        /// <summary>
        /// 打印机类型
        /// ' 打印机类型1.网络打印机 2.草稿打印机 3.多功能打印机 4.多功能打印机+刷卡器
        /// </summary>
        public int PrinterType { get; set; }

        /// <summary>
        /// 支持保密打印
        /// </summary>
        public int IsSecret { get; set; }
        /// <summary>
        /// 打印机的品牌 
        /// ' 类型 1.利盟 2.惠普 3.理光
        /// </summary>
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

    }
}
