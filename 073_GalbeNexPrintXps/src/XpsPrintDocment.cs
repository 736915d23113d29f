/*
 * Gets a document's page count by asking a local page-count service through MsgClient, on a port
 * read from a file beside the application.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Print.Interface;
using System;
using System.IO;
using System.Text;

namespace GalbeNex.Print.Xps
{
    public class XpsPrintDocment : IPrintDocment
    {

        private int GetPort()
        {
            // 5101 stays only when reading the file throws, for example when it is missing. If the
            // file exists but its text is not an integer, TryParse sets port to 0.
            var port = 5101;
            try
            {
                int.TryParse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GalbeNex.Xps.port"),  Encoding.UTF8), out port);
            }
            catch
            {

            }

            return port;
        }

        //获得页数
        public int GetPrintPageCount(DocumentModel doc, string filePath)
        {
            int pagecount = 0;

            try
            {
                using (MsgClient client = new MsgClient())
                {
                    if (client.Connect("127.0.0.1", GetPort(), 1000))
                    {
                        pagecount = client.Get<int, string>(MsgCmd.GetPageCount, filePath);
                        CSR.Logs.LogUtils.Debug("【GetPrintPageCount】" + doc.PrintFilePath + ": " + pagecount,true);

                        // Only a positive count is written to doc.PageCount; 0 from a failed
                        // connect, a missing reply or an exception is returned as is.
                        if (pagecount > 0)
                        {
                            doc.PageCount = pagecount;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                pagecount = 0;
                CSR.Logs.LogUtils.Error("【XpsPrintDocment.GetPrintPageCount】", ex,true);
            }

            return pagecount;
        }

    }
}
