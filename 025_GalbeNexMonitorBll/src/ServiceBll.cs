/*
 * Runs a background monitor. After a five-minute delay it loads the installed components once
 * through ServiceFactory.GetAll. Then, about every three seconds, it refreshes each component and
 * starts any that report stopped, unless ServiceFactory.ServiceIsStart finds an off-marker for it,
 * and finishes each pass with a log cleanup. Start and Stop only flip a shared volatile flag that
 * the worker thread polls.
 */
using CSR.Logs;
using GalbeNex.Business.Enums;
using GalbeNex.WinTools;
using System;
using System.Collections.Generic;
using System.Threading;

namespace GalbeNex.Monitor.Bll
{
    public class ServiceBll
    {
        volatile bool isStrat = false;
        /// <summary>
        /// Built on the first Run and kept afterwards, so a Start after Stop reuses the same models
        /// and factory without rescanning the setup folder.
        /// </summary>
        List<ServiceModel> list = null;
        ServiceFactory factory;

        public void Start()
        {
            if (isStrat)
            {
                return;
            }

            isStrat = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(Run));
        }

        private void Run(object obj)
        {
            //启动后先等待5分钟
            Thread.Sleep(1000 * 60 * 5);

            if (factory == null)
            {
                factory = new ServiceFactory();
            }

            if (list == null)
            {
                list = factory.GetAll();
            }

            int minite = 0;
            int sleepTime = 50;

            while (isStrat)
            {
                // Sleeps are counted in 50 ms steps, and a pass runs once the count reaches 61,
                // because 61 × 50 = 3050 exceeds 3000. Passes are therefore a little over 3 s
                // apart, plus however long the pass itself takes.
                if (minite * sleepTime > 3000)
                {
                    minite = 0;

                    //约每3秒执行一次
                    try
                    {
                        foreach (var m in list)
                        {
                            // Checked for each item, so Stop takes effect in the middle of a pass
                            // rather than only after the whole list is done.
                            if (!isStrat)
                            {
                                break;
                            }

                            m.Refresh();

                            //检测关联文件状态,如果存在就启动
                            if (factory.ServiceIsStart(m.ServiceName))
                            {
                                if (m.Status == (int)ServiceRunStatus.Stop)
                                {
                                    m.Start();
                                }
                            }
                        }

                        GalbeNex.Monitor.Common.ConfigUtils.DeleteLogs();
                    }
                    catch (Exception exp)
                    {
                        LogUtils.Error("【ServiceBll.Run】", exp, true);
                    }
                }
                else
                {
                    Thread.Sleep(sleepTime);
                    minite++;
                }
            }
        }

        public void Stop()
        {
            isStrat = false;
        }
    }
}
