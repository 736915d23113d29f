/*
 * Periodically empties expired content from ConfigUtils.FolderName, where EmailProcessing saves
 * attachments. Start queues Exec on the thread pool. Exec waits five minutes, then calls
 * DeletedFile every CycleTime minutes until Stop clears isStart. DeletedFile removes top-level
 * files and whole subfolders whose last write time is more than FileExpirationDate hours old.
 */
using System;
using CSR.Common;
using CSR.Logs;
using GalbeNex.EmailRelay.Common;
using System.Threading;
using GalbeNex.Business.DTO;
using System.IO;

namespace GalbeNex.EmailRelay.Bll
{
    public class FileBll : BaseBll
    {
        private bool isStart;

        public static readonly FileBll Instance = new FileBll();

        private FileBll()
        {
        }

        public void Start()
        {
            isStart = true;
            ThreadPool.QueueUserWorkItem(Exec);
        }

        public void Stop()
        {
            isStart = false;
        }

        private void Exec(object obj)
        {
            // The first cleanup runs after 300000 ms, which is 5 minutes. A Stop during any sleep
            // takes effect only once that sleep ends.
            Thread.Sleep(300000);
            while (isStart)
            {
                try
                {
                    DeletedFile();
                }
                catch (Exception ex)
                {
                    LogUtils.Error("【FileBll.Exec】", ex, true);
                }
                // CycleTime is in minutes, so 10 gives a pause of 600000 ms.
                Thread.Sleep(ConfigUtils.CycleTime * 60 * 1000);
            }
        }

        public void DeletedFile()
        {
            try
            {
                int fileExpirationDate = ConfigUtils.FileExpirationDate;
                string folderPath = ConfigUtils.FolderName;
                if (!Directory.Exists(folderPath))
                    return;
                // Only top-level entries are checked by age. With FileExpirationDate 24, a zip
                // last written 25 hours ago is deleted and one written 23 hours ago is kept.
                var files = Directory.GetFiles(folderPath);
                foreach (var file in files)
                {
                    //文件修改时间加过期小时数是否小于当前时间，小于则表示文件已过期
                    if (DateTime.Compare(File.GetLastWriteTime(file).AddHours(fileExpirationDate), DateTime.Now) < 0)
                    {
                        //超过最大保存时间
                        File.Delete(file);
                        LogUtils.Debug("文件已过期，删除文件：" + file, true);
                    }
                }
                var directorys = Directory.GetDirectories(folderPath);
                foreach (var directory in directorys)
                {
                    //文件夹修改时间加过期小时数是否小于当前时间，小于则表示文件已过期
                    if (DateTime.Compare(Directory.GetLastWriteTime(directory).AddHours(fileExpirationDate), DateTime.Now) < 0)
                    {
                        //超过最大保存时间
                        LogUtils.Debug("文件夹中的文件已过期，删除文件夹下的所有文件：" + JsonUtils.Serialize(Directory.GetFiles(directory)), true);
                        // Recursive delete removes the folder together with everything inside it.
                        Directory.Delete(directory, true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtils.Error("【DeletedFile】异常信息：" + ex, true);
            }
        }
    }
}
