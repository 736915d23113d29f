/*
 * Turns one received LPD print job into a hub document. The receiver fills an LpdJob with the
 * control file text and one or more data files, and may test IsComplete before calling Submit.
 * Submit calls ReadPjl for the job's settings, resolves the user and a document number through
 * LpdBll, and writes the joined data to a .prn file. That file is sent to the first configured
 * print server before the document is submitted, so the server already holds the file it names.
 */
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.FileBackup.Client;
using GalbeNex.Lpd.Bll;
using GalbeNex.Lpd.Common;
using GalbeNex.Lpd.Views;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace GalbeNex.LPDService
{
    /// <summary>
    /// One job received by LpdServer: its control file (RFC 1179 lines H host, P user, J job name,
    /// N source file name) and data file. Submit reads the PJL header into a PJLDto, sends the file to the
    /// print server and hands the job to the business hub through 056 LpdBll, the way the Open API submits a document.
    /// </summary>
    public class LpdJob
    {
        /// <summary>
        /// Data files keep their arrival order; Submit joins them in this order, and ReadPjl reads
        /// only the first one.
        /// </summary>
        private readonly List<KeyValuePair<string, byte[]>> dataFiles = new List<KeyValuePair<string, byte[]>>();

        public LpdJob(string queue, string remoteIp)
        {
            Queue = queue;
            RemoteIp = remoteIp;
        }

        public string Queue { get; private set; }
        public string RemoteIp { get; private set; }
        public string ControlFile { get; set; }
        /// <summary>
        /// Submit and ReadPjl need at least one data file, because both index dataFiles[0].
        /// </summary>
        public bool IsComplete { get { return ControlFile != null && dataFiles.Count > 0; } }

        public void AddDataFile(string name, byte[] data)
        {
            dataFiles.Add(new KeyValuePair<string, byte[]>(name, data));
        }

        /// <summary>
        /// Returns the text after the code letter on the first line that starts with it, without a
        /// trailing '\r', or null if there is none. A null ControlFile is read as empty, and a line
        /// holding only the letter is skipped.
        /// </summary>
        private string ControlValue(char code)
        {
            foreach (string line in (ControlFile ?? "").Split('\n'))
            {
                if (line.Length > 1 && line[0] == code)
                    return line.Substring(1).TrimEnd('\r');
            }
            return null;
        }

        /// <summary>
        /// Reads the @PJL lines ahead of the print data: the account (SET USERNAME, JOBATTR
        /// "@JOAU=" or the control file's P line), job name, copies, paper, duplex, colour mode and
        /// orientation.
        /// </summary>
        public PJLDto ReadPjl()
        {
            // These defaults stand unless a PJL line overrides them: one copy, one-sided, black
            // and white, portrait.
            var dto = new PJLDto
            {
                Owner = ControlValue('P'),
                Name = ControlValue('J') ?? ControlValue('N'),
                Copies = 1,
                SimpleDuplexType = SimpleDuplexType.Simple,
                ColorType = ColorType.Black,
                PrintDirection = PrintDirection.Portrait
            };
            byte[] data = dataFiles[0].Value;
            // Only the first 16384 bytes are scanned, read as ASCII, since the PJL header comes
            // before the print data.
            string head = Encoding.ASCII.GetString(data, 0, Math.Min(data.Length, 16384));
            bool duplex = false, shortEdge = false;
            foreach (string raw in head.Split('\n'))
            {
                // For example, "\x1b%-12345X@PJL SET USERNAME=\"user1\"" loses the leading escape
                // and the UEL marker, leaving "@PJL SET USERNAME=\"user1\"". Its key "@PJL SET
                // USERNAME" then sets account to user1.
                string line = raw.Trim('\r', ' ', '\x1b').Replace("%-12345X", "");
                if (!line.StartsWith("@PJL", StringComparison.OrdinalIgnoreCase))
                    continue;
                int eq = line.IndexOf('=');
                if (eq < 0)
                    continue;
                string key = line.Substring(0, eq).Trim().ToUpperInvariant();
                string value = line.Substring(eq + 1).Trim().Trim('"');
                string upper = value.ToUpperInvariant();
                // The first matching branch wins for each line. When a key appears again, the
                // later line overwrites the earlier value.
                if (key.EndsWith(" USERNAME") || key.EndsWith(" USER"))
                    dto.account = value;
                else if (key.StartsWith("@PJL JOBATTR") && value.StartsWith("@JOAU", StringComparison.OrdinalIgnoreCase))
                    dto.account = value.Substring(value.IndexOf('=') + 1).Trim('"');
                else if (key.StartsWith("@PJL JOB NAME") || key.EndsWith(" JOBNAME"))
                    dto.Name = value;
                else if (key.EndsWith(" QTY") || key.EndsWith(" COPIES"))
                {
                    int copies;
                    // Copy counts that are not numbers, or that are zero or negative, are ignored
                    // and the count stays at 1.
                    if (int.TryParse(value, out copies) && copies > 0)
                        dto.Copies = copies;
                }
                else if (key.EndsWith(" PAPER"))
                    dto.PageSize = value;
                else if (key.EndsWith(" DUPLEX"))
                    duplex = upper == "ON";
                else if (key.EndsWith(" BINDING"))
                    shortEdge = upper == "SHORTEDGE";
                else if (key.EndsWith(" RENDERMODE") || key.EndsWith(" COLORMODE"))
                    dto.ColorType = upper == "COLOR" || upper == "COLOUR" ? ColorType.Color : ColorType.Black;
                else if (key.EndsWith(" ORIENTATION"))
                    dto.PrintDirection = upper == "LANDSCAPE" ? PrintDirection.Landscape : PrintDirection.Portrait;
            }
            // The binding is applied only after the loop, so BINDING may come before or after
            // DUPLEX. With DUPLEX=OFF, a SHORTEDGE binding leaves the job one-sided.
            if (duplex)
            {
                // 017 SimpleDuplexType: 1 two-sided short edge, 2 two-sided long edge.
                dto.SimpleDuplexType = shortEdge ? SimpleDuplexType.ShortEdgeBinding : SimpleDuplexType.LongEdgeBinding;
            }
            // Without a PJL account, the control file's P line is used. Without a job name, the
            // first data file's name is used.
            if (string.IsNullOrEmpty(dto.account))
                dto.account = dto.Owner;
            if (string.IsNullOrEmpty(dto.Name))
                dto.Name = dataFiles[0].Key;
            return dto;
        }

        /// <summary>
        /// Submits the job to the hub; false when the user is unknown or a hub call fails.
        /// </summary>
        public bool Submit()
        {
            PJLDto pjl = ReadPjl();
            int userId = LpdBll.Instance.GetUserId(pjl.account);
            // The account may be null here, when neither PJL nor the P line named one.
            if (userId <= 0)
            {
                LogUtils.Debug("【LPD】用户不存在：" + pjl.account, true);
                return false;
            }
            string docNo = LpdBll.Instance.CreateDocNo();
            if (string.IsNullOrEmpty(docNo))
            {
                LogUtils.Debug("【LPD】生成作业编号失败", true);
                return false;
            }
            string docDir = Path.Combine(ConfigUtils.AppPath, "Doc");
            Directory.CreateDirectory(docDir);
            string printFile = Path.Combine(docDir, docNo + ".prn");
            // The file is named after the document number, and that name is also the upload name
            // and PrintFilePath.
            File.WriteAllBytes(printFile, dataFiles.SelectMany(f => f.Value).ToArray());

            // The print server reads the job from its own folder: the file goes there before the submit,
            // as 019 WebApiBll.SendFileIsOk sends it.
            string[] printServer = ConfigUtils.PrinterServerAddress.First().Split(':');
            using (FileClient client = new FileClient(ConfigUtils.DesKey))
            {
                // On a failed connect or send, Submit returns before the delete, so the .prn file
                // stays in the Doc folder.
                if (!client.Connect(printServer[0], int.Parse(printServer[1]), 5000) || !client.SendFile(printFile, Path.GetFileName(printFile)))
                {
                    LogUtils.Debug("【LPD】文件发送打印服务失败：" + docNo, true);
                    return false;
                }
            }
            File.Delete(printFile);
            int printServiceId = LpdBll.Instance.GetPrinterServerId(printServer[0]);
            var vm = new DocumentSubmitModel
            {
                UserId = userId,
                DocNo = docNo,
                Name = pjl.Name,
                DocumentType = 1,
                ColorType = (int)pjl.ColorType,
                SimpleDuplexType = (int)pjl.SimpleDuplexType,
                PrintDirection = (int)pjl.PrintDirection,
                PageSize = pjl.PageSize ?? "",
                PageCount = pjl.PageCount,
                Copies = pjl.Copies,
                PrintFilePath = Path.GetFileName(printFile),
                TxtFilePath = "",
                DocFilePath = "",
                ClientPrinterDrive = ConfigUtils.ClientPrinterDrive,
                ClientPrinterName = ConfigUtils.ClientPrinterName,
                PrintServiceId = printServiceId,
                PrinterName = Queue,
                ApprovalText = "",
                IsOfficeCopy = LpdBll.Instance.IsOfficeCopy(userId) ? 1 : 0
            };
            bool ok = LpdBll.Instance.SubmitDocument(vm);
            LogUtils.Debug("【LPD】提交作业 " + docNo + "（" + pjl.account + "，" + RemoteIp + "）：" + ok, true);
            return ok;
        }
    }
}
