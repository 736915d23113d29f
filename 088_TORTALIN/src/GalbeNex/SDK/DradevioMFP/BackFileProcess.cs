/*
 * Dispatches a file path by its name. A path containing "_2.kmcf" has its text passed to
 * ScanManage.ScaAnalysis and is then deleted. A .log or .pdf path queues
 * RetainFileProce.FileProceStart on the thread pool once its same-named partner exists. Both of
 * those branches hand over the .log path, so the work starts with whichever file of the pair
 * arrives last.
 */
using System;
using System.Linq;
using TORTALIN.DradevioMFP;

namespace GalbeNex.SDK.DradevioMFP
{
    public class BackFileProcess
    {
        public static readonly BackFileProcess Instance = new BackFileProcess();

        public BackFileProcess()
        {
        }

        public void Process(string filePath)
        {
            // Matched as a substring anywhere in the path, not only as the extension.
            if (filePath.Contains("_2.kmcf"))
            {
                new ScanManage().ScaAnalysis(System.IO.File.ReadAllText(filePath));
                if (System.IO.File.Exists(filePath))
                    System.IO.File.Delete(filePath);
            }
            if (System.IO.Path.GetExtension(filePath) == ".log")
            {
                LogHelper.WriteInfo("图像转移");
                if (System.IO.File.Exists(filePath.Replace(".log", ".pdf")))
                {
                    System.Threading.ThreadPool.QueueUserWorkItem(new RetainFileProce().FileProceStart,
                        new string[] { "", filePath });
                }
            }
            if (System.IO.Path.GetExtension(filePath) == ".pdf")
            {
                LogHelper.WriteInfo("图像转移");

                var backFilePath = filePath.Replace(".pdf", ".log");
                if (System.IO.File.Exists(backFilePath))
                {
                    System.Threading.ThreadPool.QueueUserWorkItem(new RetainFileProce().FileProceStart,
                    new string[] { "", backFilePath });
                }
            }
        }
    }
}
