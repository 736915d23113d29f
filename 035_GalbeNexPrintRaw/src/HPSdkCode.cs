/*
 * Rewrites the job name in the PJL header of an HP print file, using DocNo + ".raw" as the name.
 * The file is copied to a temp file while up to four pieces are replaced: the "@PJL JOB NAME"
 * line, the "App Filename:" value inside the "@PJL COMMENT \"Username" line, the "@PJL SET
 * JOBNAME" line and the "@PJL SET JOBNAMEW" line. A FindStream on the same input stream finds each
 * spot. last_position marks how far the input has already been copied or replaced, so each section
 * copies only the bytes between that mark and its match. Sections run in file order, and the rest
 * of the file is copied at the end. The temp file then replaces the original.
 */
using CSR.Logs;
using GalbeNex.Business.DTO;
using System;
using System.IO;
using System.Text;
#pragma warning disable CS0436 // 类型与传入的类型冲突

namespace GalbeNex.Print.Raw
{
    #region Hp sdk
    public class HPSdkCode
    {
        const string NEW_LINE = "\n";

        public static void SetJobName(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            try
            {
                using (FileStream in1 = File.OpenRead(filepath))
                {
#pragma warning disable CS0436 // 类型与传入的类型冲突
                    string jobname = doc.DocNo + ".raw";
                    string usercode = System.AppDomain.CurrentDomain.BaseDirectory + "temp\\";
                    if (!Directory.Exists(usercode))
                    {
                        Directory.CreateDirectory(usercode);
                    }
                    //更改一份新的，比如及时，及时
                    string filepath3 = usercode + Guid.NewGuid().ToString("n") + Path.GetExtension(filepath);//拿到文件名称
                    using (FileStream out1 = File.Create(filepath3))
                    {
                        FindStream find = new FindStream(in1);
                        byte[] key = null;
                        long drap = 0;//pjl起点
                        long end_drap = 0;//pjl终点
                        int count = 0;//文件读取偏移量
                        // Everything before last_position has already been written to out1, either
                        // copied or replaced. Every later section copies from this mark onward.
                        long last_position = 0;//上次拷贝时的尾部
                        byte[] buffer = new byte[4 * 1024];

                        #region JOB NAME
                        key = Encoding.UTF8.GetBytes("@PJL JOB NAME");//设置"@PJL JOB NAME",env日志可以看到，胡设置没有作用
                        // The 1000 limit has no effect, because FindStream always scans to the end
                        // of the stream. If the key is missing, the stream is left at its end.
                        drap = find.FindPosition(key, 1000);
                        if (drap >= 0)
                        {
                            key = Encoding.UTF8.GetBytes(NEW_LINE);
                            end_drap = find.FindPosition(key, 1000);
                            if (drap < end_drap)
                            {
                                in1.Position = last_position;
                                // Copies the bytes from last_position up to the match in chunks of
                                // at most 4096, and the last chunk is trimmed so nothing past drap
                                // is read. Example: last_position 0 and drap 5000 give one read of
                                // 4096 bytes, then one of 904.
                                while (in1.Position < drap)
                                {
                                    count = buffer.Length;
                                    if (buffer.Length + in1.Position > drap)
                                    {
                                        count = (int)(drap - in1.Position);
                                    }
                                    count = in1.Read(buffer, 0, count);
                                    out1.Write(buffer, 0, count);
                                    out1.Flush();
                                }
                                string key_string = string.Format("@PJL JOB NAME=\"{0}\"{1}", jobname, NEW_LINE);
                                byte[] key_byte = Encoding.UTF8.GetBytes(key_string);
                                out1.Write(key_byte, 0, key_byte.Length);
                                out1.Flush();
                                // Skips the old line, including its "\n", which is one byte. Any
                                // "\r" before that "\n" lies inside the replaced span and is
                                // dropped, because the new line ends in "\n" only.
                                last_position = end_drap + NEW_LINE.Length;
                            }
                        }
                        #endregion

                        #region  本文件名称
                        key = Encoding.UTF8.GetBytes("@PJL COMMENT \"Username");
                        // This search continues from wherever the first section left the stream.
                        // That is the start of the JOB NAME line after a replacement, or the end
                        // of the stream when that section found nothing, in which case this
                        // section finds nothing either.
                        drap = find.FindPosition(key, 1000);
                        // Unlike the first section, this test and the two later ones treat a match
                        // at offset 0 as not found.
                        if (drap > 0)
                        {
                            // The search restarts at the COMMENT line, so "App Filename:" is only
                            // looked for from that line onward.
                            in1.Position = drap;
                            key = Encoding.UTF8.GetBytes("App Filename:");
                            drap = find.FindPosition(key, 1000);
                            if (drap > 0)
                            {
                                key = Encoding.UTF8.GetBytes(";");
                                end_drap = find.FindPosition(key, 1000);
                                if (drap < end_drap)
                                {
                                    in1.Position = last_position;
                                    while (in1.Position < drap)
                                    {
                                        count = buffer.Length;
                                        if (buffer.Length + in1.Position > drap)
                                        {
                                            count = (int)(drap - in1.Position);
                                        }
                                        count = in1.Read(buffer, 0, count);
                                        out1.Write(buffer, 0, count);
                                        out1.Flush();
                                    }
                                    byte[] key_byte = Encoding.UTF8.GetBytes("App Filename: " + jobname);
                                    out1.Write(key_byte, 0, key_byte.Length);
                                    out1.Flush();
                                    // last_position is set to the ";" itself rather than past it,
                                    // so the ";" and everything after it are copied unchanged.
                                    // Only the text from "App Filename:" up to the ";" is
                                    // replaced.
                                    last_position = end_drap;
                                }
                            }
                        }
                        #endregion

                        #region 设置"@PJL SET JOBNAME",env日志可以看到，
                        key = Encoding.UTF8.GetBytes("@PJL SET JOBNAME");
                        // Rewinding to last_position lets this search cover the rest of the file
                        // whether or not the earlier sections matched.
                        in1.Position = last_position;
                        // This key is also the start of "@PJL SET JOBNAMEW". Whichever of the two
                        // lines comes first after last_position is the one replaced here.
                        drap = find.FindPosition(key, 5000);
                        if (drap > 0)
                        {
                            key = Encoding.UTF8.GetBytes(NEW_LINE);
                            end_drap = find.FindPosition(key, 1000);
                            if (drap < end_drap)
                            {
                                in1.Position = last_position;
                                while (in1.Position < drap)
                                {
                                    count = buffer.Length;
                                    if (buffer.Length + in1.Position > drap)
                                    {
                                        count = (int)(drap - in1.Position);
                                    }
                                    count = in1.Read(buffer, 0, count);
                                    out1.Write(buffer, 0, count);
                                    out1.Flush();
                                }
                                string key_string = string.Format("@PJL SET JOBNAME=\"{0}\"{1}", jobname, NEW_LINE);
                                byte[] key_byte = Encoding.UTF8.GetBytes(key_string);
                                out1.Write(key_byte, 0, key_byte.Length);
                                out1.Flush();
                                last_position = end_drap + NEW_LINE.Length;
                            }
                        }

                        #endregion
                        #region 设置"@PJL SET JOBNAMEW",env日志可以看到， 设置有作用
                        key = Encoding.UTF8.GetBytes("@PJL SET JOBNAMEW");
                        // The search starts after any line already replaced, so a JOBNAMEW line
                        // consumed by the previous section is not matched again.
                        in1.Position = last_position;
                        drap = find.FindPosition(key, 5000);
                        if (drap > 0)
                        {
                            key = Encoding.UTF8.GetBytes(NEW_LINE);
                            end_drap = find.FindPosition(key, 1000);
                            if (drap < end_drap)
                            {
                                in1.Position = last_position;
                                while (in1.Position < drap)
                                {
                                    count = buffer.Length;
                                    if (buffer.Length + in1.Position > drap)
                                    {
                                        count = (int)(drap - in1.Position);
                                    }
                                    count = in1.Read(buffer, 0, count);
                                    out1.Write(buffer, 0, count);
                                    out1.Flush();
                                }
                                string key_string = string.Format("@PJL SET JOBNAMEW=\"{0}\"{1}", jobname, NEW_LINE);
                                byte[] key_byte = Encoding.UTF8.GetBytes(key_string);
                                out1.Write(key_byte, 0, key_byte.Length);
                                out1.Flush();
                                last_position = end_drap + NEW_LINE.Length;
                            }
                        }

                        #endregion
                        #region  拷贝文件的剩下部分
                        // Copies everything after the last replaced span. If no section matched,
                        // last_position is still 0 and the whole file is copied unchanged.
                        in1.Position = last_position;
                        while ((count = in1.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            out1.Write(buffer, 0, count);
                            out1.Flush();
                        }

                        #endregion
                        out1.Close();
                        in1.Close();
                        // Both streams are closed before the original is deleted and the temp file
                        // takes its place. If an exception is thrown before this point, it is
                        // logged and swallowed, the original file is left in place, and the temp
                        // file may remain on disk.
                        File.Delete(filepath);
                        File.Move(filepath3, filepath);

                    }
#pragma warning restore CS0436 // 类型与传入的类型冲突
                }
            }
            catch (Exception e)
            {
                LogUtils.Error("【HP.SetJobName】",e,true);
            }
        }

        public static void SetCode(DocumentModel doc, string filepath, PrinterInfoModel printer)
        {
            SetJobName(doc, filepath, printer);
        }
    }
    #endregion

}
#pragma warning restore CS0436 // 类型与传入的类型冲突
