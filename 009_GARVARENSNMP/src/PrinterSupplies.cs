using System;
using System.Collections.Generic;

using GARVAREN.Entity;

namespace GARVAREN.SNMP
{
    /// <summary>
    /// 耗材信息
    /// </summary>
    public class SuppliesInfo
    {
        /// <summary>
        /// TONER / INPUT / OUTPUT
        /// </summary>
        public CommEnum.SuppliesType Type;
        /// <summary>
        /// GRAY / MAGENTA / CYAN / YELLOW
        /// </summary>
        public CommEnum.ColorCode Color;
        /// <summary>
        /// 最大容量
        /// </summary>
        public int MaxCapacity;
        /// <summary>
        /// 当前数值
        /// </summary>
        public int CurrentValue;
        /// <summary>
        /// 剩余比例
        /// </summary>
        public string Percentage;
        /// <summary>
        /// 描述
        /// </summary>
        public string Description;
    }

    /// <summary>
    /// 打印机耗材采集
    /// </summary>
    public class PrinterSupplies
    {
        /// <summary>
        /// The list is not initialised here. It stays null until one is assigned, so check it
        /// before iterating.
        /// </summary>
        public List<SuppliesInfo> suppliesList;
    }

    /// <summary>
    /// 托盘存纸类
    /// </summary>
    public class PaperTray
    {
        /// <summary>
        /// 托盘名称
        /// </summary>
        private string trayName;
        /// <summary>
        /// The setters store values unchanged, and null names are accepted.
        /// </summary>
        public string TrayName
        {
            get { return trayName; }
            set { trayName = value; }
        }

        /// <summary>
        /// 介质类型名称。（纸张型号）
        /// </summary>
        private string mediaName;
        public string MediaName
        {
            get { return mediaName; }
            set { mediaName = value; }
        }

        /// <summary>
        /// 满载时可存纸张数
        /// </summary>
        private int maxCapacity;
        /// <summary>
        /// There is no range check. Level may exceed MaxCapacity or be negative, and MaxCapacity
        /// may be zero, so guard it before dividing.
        /// </summary>
        public int MaxCapacity
        {
            get { return maxCapacity; }
            set { maxCapacity = value; }
        }

        /// <summary>
        /// 当前存纸数量
        /// </summary>
        private int level;
        public int Level
        {
            get { return level; }
            set { level = value; }
        }
    }
}
