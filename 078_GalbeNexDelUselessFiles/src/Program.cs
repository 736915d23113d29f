/*
 * Deletes files older than a retention period from two folders under the application's parent
 * directory. Main reads the day count, builds each folder path, and passes it to DelFiles, which
 * scans all subfolders and removes files whose creation age in whole days exceeds the limit.
 */
using System;
using System.IO;

namespace GalbeNex.DelUselessFiles
{
    class Program
    {
        static void Main(string[] args)
        {
            var days = 7;

            try
            {
                if (args.Length > 0)
                {
                    // A non-numeric argument throws here and is swallowed, so the default of 7
                    // days stays.
                    days = int.Parse(args[0]);
                }
            }
            catch
            {

            }

            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);

            try
            {
                var path = "";
                // If the base directory has no parent, the resulting exception is caught below and
                // neither folder is cleaned.
                path = Path.Combine(root.Parent.FullName, "Web", "Preview");
                DelFiles(path, days);

                path = Path.Combine(root.Parent.FullName, "PrintServer", "PrintService", "Doc");
                DelFiles(path, days);
            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex.Message);
            }


            Console.WriteLine(" 清理 完成 ");
        }

        private static void DelFiles(string path, int days)
        {
            Console.WriteLine($"开始清理{path}，保存时间{days}天");

            // A missing folder is skipped after the start message.
            if (Directory.Exists(path))
            {
                var files = Directory.GetFiles(path,"*.*",SearchOption.AllDirectories);

                foreach (var file in files)
                {
                    FileInfo fileInfo = new FileInfo(file);
                    var createTime = DateTime.Now - fileInfo.CreationTime;
                    // Days truncates, so with days = 7 a file 7.9 days old is kept and one 8 days
                    // old is deleted.
                    int createDays = createTime.Days;
                    if (createDays > days)
                    {
                        Console.WriteLine("文件" + file + "过期，删除");
                        // A failed delete is reported and the loop goes on to the next file.
                        try
                        {
                            File.Delete(file);
                        }
                        catch (System.Exception ex)
                        {
                            Console.WriteLine("文件" + file + "删除失败：" + ex.Message);
                        }
                    }
                }
            }
        }
    }
}
