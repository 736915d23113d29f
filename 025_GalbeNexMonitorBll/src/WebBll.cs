/*
 * Runs a background cleanup loop. After an initial delay it wakes every configured number of
 * minutes and, at most once per calendar day, deletes old files under a configured folder.
 * ConfigUtils supplies the folder, the delay, the hour of day, the file age and the date of the
 * last run. The date of each run is written back to ConfigUtils so that later wake-ups the same
 * day skip it.
 */
using CSR.Logs;
using GalbeNex.Monitor.Common;
using System;
using System.IO;
using System.Linq;
using System.Threading;

namespace GalbeNex.Monitor.Bll
{
    public class WebBll
    {
        volatile bool isStrat = false;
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
            try
            {
                //第一次启动
                Thread.Sleep(1000 * ConfigUtils.StartSleepTime);
                while (isStrat)
                {
                    this.ExecutDeleteFile();
                    Thread.Sleep(1000 * 60 * ConfigUtils.SleepTime);
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【WebBll.Run】异常信息：" + exp, true);
            }
        }

        /// <summary>
        /// 执行定时清空文件操作
        /// </summary>
        private void ExecutDeleteFile()
        {
            try
            {
                if (string.IsNullOrEmpty(ConfigUtils.FilePath))
                {
                    return;
                }


                // FilePath is resolved against the parent of the current working directory. If
                // FilePath is absolute, Path.Combine returns it unchanged.
                var file = System.IO.Path.Combine(System.IO.Path.GetFullPath(".."), ConfigUtils.FilePath);
                var time = ConfigUtils.DeleteFileTime;
                var lastTime = ConfigUtils.LastExcuteTime;
                DateTime lastExcuteTime;
                var now = DateTime.Now;
                var day = DateTime.Now.Date;
                var beginTime = day.AddHours(time);
                var endTime = beginTime.AddHours(24);

                //之前执行过
                if (!string.IsNullOrEmpty(lastTime) && DateTime.TryParse(lastTime, out lastExcuteTime))
                {
                    // A run already recorded for today, or for a later date, makes every later
                    // wake-up today return early, which keeps the cleanup to once per day.
                    if (lastExcuteTime >= day)
                    {
                        return;
                    }
                }

                // Example: with DeleteFileTime 2, wake-ups before 02:00 skip, and the first
                // wake-up after 02:00 runs the cleanup and records today's date.
                if (now < beginTime || now >= endTime)
                {
                    return;
                }

                DeleteDir(file);
                ConfigUtils.LastExcuteTime = day.ToString();

                LogUtils.Info("【WebBll.ExecutDeleteFile】定时清空文件操作成功，最后执行日期" + day.ToString(), true);
            }
            catch (Exception exp)
            {
                LogUtils.Error("【WebBll.ExecutDeleteFile】异常信息：" + exp, true);
            }
        }

        /// <summary>
        /// 删除文件夹及文件夹下所有文件
        /// </summary>
        /// <param name="path"></param>
        private void DeleteDir(string path)
        {
            try
            {
                DateTime now = DateTime.Now;

                // The top folder itself is never deleted; only its files and emptied subfolders
                // are. An exception aborts the rest of this folder's listing, but it is logged
                // here, so the caller's loop continues.
                foreach (string f in Directory.GetFileSystemEntries(path))
                {
                    if (File.Exists(f))
                    {
                        var time = File.GetCreationTime(f);
                        // Example: with BeforTime 7, a file created eight days ago is deleted and
                        // one created six days ago is kept.
                        if (time.AddDays(ConfigUtils.BeforTime) <= now)
                        {
                            //判断只读文件
                            var file = new FileInfo(f);
                            if (file.Attributes.ToString().IndexOf("ReadOnly") != -1)
                            {
                                // The read-only attribute is cleared first because File.Delete
                                // throws on read-only files.
                                file.Attributes = FileAttributes.Normal;
                            }

                            File.Delete(f);
                        }
                    }
                    else
                    {
                        // The subfolder is cleaned first and then deleted only if nothing is left
                        // in it, so folders holding newer files survive.
                        DeleteDir(f);
                        var dirInfo = new DirectoryInfo(f);
                        if (dirInfo.GetFiles().Count() <= 0 && dirInfo.GetDirectories().Count() <= 0)
                        {
                            LogUtils.Debug("删除文件夹：" + f, true);
                            Directory.Delete(f);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtils.Error("【WebBll.DeleteDir】异常信息：" + exp, true);
            }
        }

        public void Stop()
        {
            isStrat = false;
        }
    }
}
