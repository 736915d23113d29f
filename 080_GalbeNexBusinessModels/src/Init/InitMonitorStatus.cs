/*
 * Seeds the MonitorStatus table with a fixed set of Id/Name pairs. Each pair is inserted only if
 * no row with that Id exists yet, and existing rows are never updated.
 */
using GalbeNex.Business.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.Business.Models.Init
{
    internal static class InitMonitorStatus
    {

        public static void Init(GalbeNexContext context)
        {
            // Each new row is saved as soon as it is added, and the transaction is committed once
            // after the loop.
            using (context.BeginTransaction())
            {
                foreach (var m in list)
                {
                    // The existence check uses only the Id. Changing a Name here does not change a
                    // database that already has that Id.
                    if (context.MonitorStatus.Where(q => q.Id == m.Id).Count() == 0)
                    {
                        context.MonitorStatus.Add(m);
                        context.SaveChanges();
                    }
                }
                context.Commit();
            }
        }

        /// <summary>
        /// Ids must be unique, because Init inserts only the first entry for a given Id. Most
        /// values are single powers of two. 0x70000001 through 0x70000009 form a consecutive run
        /// apart from them, and -1, 0 and 9 are the only values that are not single bits.
        /// </summary>
        static List<MonitorStatus> list = new List<MonitorStatus>() { 
        new MonitorStatus{Id=-1,Name="未知错误"},
        new MonitorStatus{Id=0,Name="准备就绪"},
        new MonitorStatus{Id=0x200,Name="忙"},
        new MonitorStatus{Id=0x400000,Name="门被打开"},
        new MonitorStatus{Id=2,Name="错误"},
        new MonitorStatus{Id=0x8000,Name="正在初始化"},
        new MonitorStatus{Id=0x100,Name="正在输入或输出"},
        new MonitorStatus{Id=0x20,Name="手工送纸"},
        new MonitorStatus{Id=0x40000,Name="缺墨粉"},
        new MonitorStatus{Id=0x1000,Name="不可用"},
        new MonitorStatus{Id=0x80,Name="脱机"},
        new MonitorStatus{Id=0x200000,Name="内存溢出"},
        new MonitorStatus{Id=0x800,Name="输出口已满"},
        new MonitorStatus{Id=0x80000,Name="当前页无法打印"},
        new MonitorStatus{Id=8,Name="卡纸"},
        new MonitorStatus{Id=9,Name="纸张太少"},
        new MonitorStatus{Id=0x10,Name="缺纸"},
        new MonitorStatus{Id=0x40,Name="纸张问题"},
        new MonitorStatus{Id=1,Name="暂停"},
        new MonitorStatus{Id=4,Name="正在删除"},
        new MonitorStatus{Id=0x4000,Name="正在处理"},
        new MonitorStatus{Id=0x20000,Name="墨粉不足"},
        new MonitorStatus{Id=0x100000,Name="需要用户干预"},
        new MonitorStatus{Id=0x20000000,Name="等待"},
        new MonitorStatus{Id=0x10000,Name="正在准备"},
        new MonitorStatus{Id=0x70000001,Name="胶片没检测"},
        new MonitorStatus{Id=0x70000002,Name="盖打开"},
        new MonitorStatus{Id=0x70000003,Name="没墨"},
        new MonitorStatus{Id=0x70000004,Name="墨量缺少"},
        new MonitorStatus{Id=0x70000005,Name="打印机清洗中"},
        new MonitorStatus{Id=0x70000006,Name="打印机睡眠"},
        new MonitorStatus{Id=0x70000007,Name="电源关闭"},
        new MonitorStatus{Id=0x70000008,Name="取消工作中"},
        new MonitorStatus{Id=0x70000009,Name="纸歪"}};
    }
}
