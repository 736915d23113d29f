/*
 * Adds text or image watermarks to an XPS file by running an external tool with a mode word and
 * positional quoted arguments, then waiting for it to exit. The argument order must match what
 * that tool expects, and string.Format writes booleans as True or False. Both methods return true
 * once the tool exits, whatever its exit code, and false only when starting or waiting throws.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Print.Interface;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace GalbeNex.Print.Xps
{
    public class XpsWatermark : IWatermark
    {
        public bool TextWatermark(DocumentModel doc, TextWatermarkModel txtInfo, string filePath)
        {
            CSR.Logs.LogUtils.Debug("【TextWatermark】添加xps文字水印开始",true);
            try
            {
                Process p = new Process();
                // isDuplex comes from PrintDirection equal to 2 and isOdd from a SimpleDuplexType
                // above Simple; side is 1 for a top watermark and 2 otherwise.
                bool isDuplex = doc.PrintDirection == 2;
                bool isOdd = doc.SimpleDuplexType > GalbeNex.Business.Enums.SimpleDuplexType.Simple.GetValue();
                int side = txtInfo.IsTop ? 1 : 2;
                p.StartInfo.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Tools/GARVAREN.XPS.exe");
                // Only the watermark text is escaped; filePath and every other value go in as they
                // are, inside quotes.
                p.StartInfo.Arguments = string.Format("{0} \"{1}\" \"{2}\" \"{3}\" \"{4}\" \"{5}\" \"{6}\" \"{7}\" \"{8}\" \"{9}\" \"{10}\" \"{11}\" \"{12}\"",
                    "ADDFONTWATER", filePath, EscapeArgument(txtInfo.Text), true, txtInfo.OffsetX, txtInfo.OffsetY, txtInfo.FontSize, isDuplex, txtInfo.Angle,
                    txtInfo.Transparent, side, isOdd, txtInfo.Position);
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                p.Start();
                // There is no timeout, so the caller blocks until the tool exits.
                p.WaitForExit();

                CSR.Logs.LogUtils.Debug("【TextWatermark】添加xps文字水印完毕",true);

                return true;
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Error("【TextWatermark】异常信息：" + ex.Message,true);
                return false;
            }
        }

        public bool ImageWatermark(DocumentModel doc, ImageWatermarkModel imageInfo, string filePath)
        {
            CSR.Logs.LogUtils.Debug("【ImageWatermark】添加xps图片水印开始",true);
            try
            {
                Process p = new Process();
                bool isOdd = doc.SimpleDuplexType > GalbeNex.Business.Enums.SimpleDuplexType.Simple.GetValue();
                int side = imageInfo.IsTop ? 1 : 2;
                p.StartInfo.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Tools/GARVAREN.XPS.exe");
                // The image mode passes Zoom and no duplex flag, in a different order from the
                // text mode, so each order must stay matched to its mode word.
                p.StartInfo.Arguments = string.Format("{0} \"{1}\" \"{2}\" \"{3}\" \"{4}\" \"{5}\" \"{6}\" \"{7}\" \"{8}\" \"{9}\" \"{10}\"",
                    "ADDIMAGEWATER", filePath, imageInfo.ImagePath, imageInfo.Angle, imageInfo.OffsetX, imageInfo.OffsetY,
                    isOdd, imageInfo.Zoom, imageInfo.Transparent, side, imageInfo.Position);
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                p.Start();
                p.WaitForExit();

                CSR.Logs.LogUtils.Debug("【ImageWatermark】添加xps图片水印完毕",true);

                return true;
            }
            catch (Exception ex)
            {
                CSR.Logs.LogUtils.Error("【ImageWatermark】异常信息：" + ex.Message,true);
                return false;
            }
        }

        //转义命令行参数中的引号与反斜杠
        private static string EscapeArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            var sb = new StringBuilder();
            int backslashes = 0;

            foreach (char c in value)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }

                if (c == '"')
                {
                    // Example: a\"b has one backslash before the quote, so it becomes a\\\"b,
                    // which the tool reads back as a\"b.
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    sb.Append('\\', backslashes);
                }

                sb.Append(c);
                backslashes = 0;
            }

            // Example: C:\dir\ ends with one pending backslash, which is written as two, so the
            // closing quote from the format string still ends the argument.
            sb.Append('\\', backslashes * 2);

            return sb.ToString();
        }

    }
}
