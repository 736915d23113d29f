/*
 * Runs a one-shot updater window whose worker thread copies a prepared package folder over an
 * installed tree, one component folder at a time, while the progress bar is advanced on the UI
 * thread. Plain-text control files in the package's Cmd folder steer the work: FileUpdate.txt and
 * DirectoryUpdate.txt assign per-path modes that CopyFiles and the component checks consult,
 * FileDelete.txt and DirectoryDelete.txt list paths to remove, and BeforeCmd.txt and AfterCmd.txt
 * feed commands to a hidden cmd shell. Delete lists and commands may use %setup%, %root% and
 * %unzip%, which expand to the install folder, its drive root and the package folder. The order is
 * fixed: load modes, optionally remove an IIS site, run before-commands, copy, delete, run
 * after-commands, remove the package, start WinTools.exe and exit. The isrun flag keeps the window
 * open until the worker posts that exit.
 */
using System;
using System.IO;
using System.Text;
using System.Linq;
using System.Drawing;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace GalbeNex.Update
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// UI-thread context captured during construction. The worker uses Send to run progress
        /// updates synchronously on the UI thread, and Post to queue the final exit without waiting
        /// for it.
        /// </summary>
        private SynchronizationContext sync;
        /// <summary>
        /// True while the update runs. OnClosing refuses to close while it is set, so every exit
        /// path clears it before calling Application.Exit.
        /// </summary>
        private bool isrun;

        /// <summary>
        /// Drive root of the install folder, set by Update before any %root% expansion; an install
        /// folder of D:\GalbeNex\Server gives D:\.
        /// </summary>
        private string root;
        /// <summary>
        /// Install folder (second argument) that receives the copies and against which
        /// FileUpdate.txt paths are made relative.
        /// </summary>
        private string setupPath;
        /// <summary>
        /// Package folder (first argument) holding the component folders and the Cmd control files;
        /// it is deleted when the update finishes or fails.
        /// </summary>
        private string unzipTempPath;

        /// <summary>
        /// Placeholder tokens, matched without regard to case in delete lists and command files;
        /// they expand to setupPath, root and unzipTempPath.
        /// </summary>
        private const string SETUP = "%setup%";
        private const string ROOT = "%root%";
        private const string UNZIP = "%unzip%";

        /// <summary>
        /// Per-file modes from FileUpdate.txt, keyed by paths relative to the install folder: 0
        /// overwrites, 1 copies only when the target is missing, 2 skips. ExecReadUpdate fills it
        /// once, before any copy.
        /// </summary>
        private List<OpModel> updateFile = new List<OpModel>();
        /// <summary>
        /// Per-component modes from DirectoryUpdate.txt: 0 copies only when the installed marker is
        /// present, 1 always copies, 2 skips. A component with no entry counts as 0.
        /// </summary>
        private List<OpModel> updateDir = new List<OpModel>();

        /// <summary>
        /// Expects at least two arguments, the package folder and then the install folder; fewer
        /// throws IndexOutOfRangeException before the window appears. Must run on the UI thread so
        /// that SynchronizationContext.Current is the WinForms context the worker relies on.
        /// </summary>
        public MainForm(string[] agrs)
        {
            this.sync = SynchronizationContext.Current;

            // InitializeComponent must run before centering, because Width and Height come from
            // the ClientSize it sets plus the border.
            this.InitializeComponent();
            this.StartPosition = FormStartPosition.Manual;
            // Centers the window by hand within the working area of its screen; with a
            // 1920-pixel-wide area and a 465-pixel-wide form, X = (1920 - 465) / 2 = 727.
            Rectangle rect = Screen.GetWorkingArea(this);
            this.Location = new Point((rect.Width - this.Width) / 2, (rect.Height - this.Height) / 2);

            // Set before the worker starts, so a close request during the very first step is
            // already refused.
            this.isrun = true;
            this.unzipTempPath = agrs[0];
            this.setupPath = agrs[1];

            // The update runs on a thread-pool thread so the message loop stays free to repaint
            // the bar. The argument array is passed along, but Update reads the fields set above
            // instead.
            ThreadPool.QueueUserWorkItem(new WaitCallback(Update), agrs);
        }

        //升级
        private void Update(object obj)
        {
            // Any exception that escapes the steps below lands in the final catch, which removes
            // the package folder and shows the message before exiting.
            try
            {
                // If either folder is missing, nothing is touched. The exit is posted to the UI
                // thread with isrun cleared, so OnClosing lets it through.
                if (!Directory.Exists(this.unzipTempPath) || !Directory.Exists(this.setupPath))
                {
                    this.sync.Post((o) =>
                    {
                        this.isrun = false;
                        Application.Exit();
                    }, null);
                    return;
                }

                DirectoryInfo setupDi = new DirectoryInfo(this.setupPath);
                // Must be set before the first command or delete list is expanded, since %root%
                // reads it.
                this.root = setupDi.Root.FullName;

                // Send blocks this worker until the UI thread has run the step, so the bar moves
                // in lockstep with the work. Each PerformStep adds the Step of 2 to a bar that
                // starts at 1.
                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                // Modes must be loaded before any CopyFiles or GetUpdateDirOpType call. If the
                // control files are absent, both lists stay empty and every lookup returns 0.
                ExecReadUpdate();

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                // When the install holds SDK.HewlettPackard\Global.asax, the IIS site and
                // application pool are deleted with appcmd and the folder is emptied. All of this
                // happens before BeforeCmd.txt runs.
                if (File.Exists(Path.Combine(this.setupPath, "SDK.HewlettPackard\\Global.asax")))//网站服务
                {
                    string winroot = Environment.SystemDirectory;
                    // Environment.SystemDirectory normally has no trailing separator, for example
                    // C:\Windows\system32, so one is added to build
                    // C:\Windows\system32\inetsrv\appcmd.exe.
                    if (!winroot.EndsWith("\\")) winroot += "\\";

                    string[] temp = new string[]
                    {
                        "\"" + winroot + "inetsrv\\appcmd.exe\" delete site GalbeNex.SDK.HP",
                        "\"" + winroot + "inetsrv\\appcmd.exe\" delete apppool /apppool.name:GalbeNex.SDK.HP",
                    };

                    // Both commands run in a single hidden cmd session; any failure is swallowed
                    // inside ExecCmdString.
                    ExecCmdString(temp);

                    try
                    {
                        // Deleting and then recreating leaves an empty SDK.HewlettPackard folder.
                        // The HP copy step later tests only Directory.Exists, so under mode 0 it
                        // still copies the new files in. Errors here are ignored and the update
                        // goes on.
                        Directory.Delete(Path.Combine(this.setupPath, "SDK.HewlettPackard"), true);
                        Directory.CreateDirectory(Path.Combine(this.setupPath, "SDK.HewlettPackard"));
                    }
                    catch { }
                }

                // Before-commands run after the HP cleanup and before any component is copied; a
                // missing file is skipped silently.
                ExecCmd(Path.Combine(this.unzipTempPath, "Cmd", "BeforeCmd.txt"));

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                // Each component block follows the same rule. Mode 2 skips it. Mode 1 copies
                // whenever the package has that folder. Mode 0 copies only if the installed marker
                // exists, here Business\WebApis\Global.asax, so a component that was never
                // installed is not added.
                string opType = GetUpdateDirOpType("Business");
                string filePath = Path.Combine(this.setupPath, "Business\\WebApis\\Global.asax");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "Business")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "Business"), Path.Combine(this.setupPath, "Business"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("Web");
                filePath = Path.Combine(this.setupPath, "Web\\Global.asax");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "Web")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "Web"), Path.Combine(this.setupPath, "Web"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("Drive");
                filePath = Path.Combine(this.setupPath, "Drive\\GalbeNex.Drive.WinServices.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "Drive")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "Drive"), Path.Combine(this.setupPath, "Drive"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                // The component key contains a backslash and GetUpdateDirOpType compares it whole,
                // so DirectoryUpdate.txt must list PrintServer\PrintService, not PrintService
                // alone.
                opType = GetUpdateDirOpType("PrintServer\\PrintService");
                filePath = Path.Combine(this.setupPath, "PrintServer\\PrintService\\GalbeNex.Print.WinService.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "PrintServer\\PrintService")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "PrintServer\\PrintService"), Path.Combine(this.setupPath, "PrintServer\\PrintService"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("PrintServer\\SNMPService");
                filePath = Path.Combine(this.setupPath, "PrintServer\\SNMPService\\GalbeNex.SNMPService.exe");
                // Three executable names are tried in order as the installed marker. If none
                // exists, filePath ends on the last name, the mode 0 test fails and the folder is
                // not copied.
                if (!File.Exists(filePath))
                {
                    filePath = Path.Combine(this.setupPath, "PrintServer\\SNMPService\\Galbenex.SNMPService.exe");
                    if (!File.Exists(filePath))
                    {
                        filePath = Path.Combine(this.setupPath, "PrintServer\\SNMPService\\BoxPrintSNMPService.exe");
                    }
                }
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "PrintServer\\SNMPService")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "PrintServer\\SNMPService"), Path.Combine(this.setupPath, "PrintServer\\SNMPService"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("FileBackup");
                filePath = Path.Combine(this.setupPath, "FileBackup\\GalbeNex.FileBackup.WinService.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "FileBackup")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "FileBackup"), Path.Combine(this.setupPath, "FileBackup"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("FullTextSearch");
                filePath = Path.Combine(this.setupPath, "FullTextSearch\\GalbeNex.FullTextSearch.WinService.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "FullTextSearch")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "FullTextSearch"), Path.Combine(this.setupPath, "FullTextSearch"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("SwipingCard");
                filePath = Path.Combine(this.setupPath, "SwipingCard\\GalbeNex.SwipingCard.WinService.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "SwipingCard")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "SwipingCard"), Path.Combine(this.setupPath, "SwipingCard"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("ServerInfo");
                filePath = Path.Combine(this.setupPath, "ServerInfo\\GalbeNex.ServerInfo.WinService.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "ServerInfo")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "ServerInfo"), Path.Combine(this.setupPath, "ServerInfo"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("SDK.Samsung");
                filePath = Path.Combine(this.setupPath, "SDK.Samsung\\Global.asax");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "SDK.Samsung")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "SDK.Samsung"), Path.Combine(this.setupPath, "SDK.Samsung"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("SDK.Ralvirix");
                filePath = Path.Combine(this.setupPath, "SDK.Ralvirix\\Global.asax");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "SDK.Ralvirix")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "SDK.Ralvirix"), Path.Combine(this.setupPath, "SDK.Ralvirix"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("SDK.Dradevio");
                filePath = Path.Combine(this.setupPath, "SDK.Dradevio\\GalbeNex.SDK.DradevioMFPService.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "SDK.Dradevio")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "SDK.Dradevio"), Path.Combine(this.setupPath, "SDK.Dradevio"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("SDK.HewlettPackard");
                // Unlike most blocks, the marker here is the folder itself, which the earlier IIS
                // cleanup recreates whenever Global.asax was present.
                filePath = Path.Combine(this.setupPath, "SDK.HewlettPackard");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && Directory.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "SDK.HewlettPackard")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "SDK.HewlettPackard"), Path.Combine(this.setupPath, "SDK.HewlettPackard"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("SDK.Epson");
                filePath = Path.Combine(this.setupPath, "SDK.Epson");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && Directory.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "SDK.Epson")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "SDK.Epson"), Path.Combine(this.setupPath, "SDK.Epson"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("SDK.FujiXerox");
                filePath = Path.Combine(this.setupPath, "SDK.FujiXerox\\WebService\\Global.asax");
                string filePath2 = Path.Combine(this.setupPath, "SDK.FujiXerox\\Service\\GalbeNex.SDK.FX.Services.exe");
                if (opType != "2")
                {
                    // Mode 0 needs both the web service marker and the service marker. The copy
                    // then needs both package subfolders and updates both; if one source folder is
                    // missing, neither is copied.
                    if (opType == "1" || (opType == "0" && File.Exists(filePath) && File.Exists(filePath2)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "SDK.FujiXerox\\WebService")) && Directory.Exists(Path.Combine(this.unzipTempPath, "SDK.FujiXerox\\Service")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "SDK.FujiXerox\\WebService"), Path.Combine(this.setupPath, "SDK.FujiXerox\\WebService"));
                            CopyFiles(Path.Combine(this.unzipTempPath, "SDK.FujiXerox\\Service"), Path.Combine(this.setupPath, "SDK.FujiXerox\\Service"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("SDK.Sindoh");
                filePath = Path.Combine(this.setupPath, "SDK.Sindoh");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && Directory.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "SDK.Sindoh")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "SDK.Sindoh"), Path.Combine(this.setupPath, "SDK.Sindoh"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("SDK.Kyocera");
                filePath = Path.Combine(this.setupPath, "SDK.Kyocera\\GalbeNex.SDK.Kyocera.Service.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "SDK.Kyocera")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "SDK.Kyocera"), Path.Combine(this.setupPath, "SDK.Kyocera"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("LogServer");
                filePath = Path.Combine(this.setupPath, "LogServer\\GalbeNex.Logs.WinService.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "LogServer")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "LogServer"), Path.Combine(this.setupPath, "LogServer"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                opType = GetUpdateDirOpType("Monitor");
                filePath = Path.Combine(this.setupPath, "Monitor\\GalbeNex.Monitor.WinService.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "Monitor")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "Monitor"), Path.Combine(this.setupPath, "Monitor"));
                        }
                    }
                }

                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                //OCR服务
                opType = GetUpdateDirOpType("OCRServer");
                filePath = Path.Combine(this.setupPath, "OCRServer\\GalbeNex.OCRService.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "OCRServer")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "OCRServer"), Path.Combine(this.setupPath, "OCRServer"));
                        }
                    }
                }
                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                //邮件中继服务
                opType = GetUpdateDirOpType("EmailRelayService");
                filePath = Path.Combine(this.setupPath, "EmailRelayService\\GalbeNex.EmailRelayService.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "EmailRelayService")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "EmailRelayService"), Path.Combine(this.setupPath, "EmailRelayService"));
                        }
                    }
                }
                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                //LPD服务
                opType = GetUpdateDirOpType("LPDServer");
                filePath = Path.Combine(this.setupPath, "LPDServer\\GalbeNex.LPDService.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "LPDServer")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "LPDServer"), Path.Combine(this.setupPath, "LPDServer"));
                        }
                    }
                }
                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                //WebApiService服务
                opType = GetUpdateDirOpType("WebApiService");
                filePath = Path.Combine(this.setupPath, "WebApiService\\GalbeNex.WebApiService.exe");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && File.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "WebApiService")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "WebApiService"), Path.Combine(this.setupPath, "WebApiService"));
                        }
                    }
                }
                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                //系统管理工具
                opType = GetUpdateDirOpType("WinTools");
                // The marker is the WinTools folder itself, so under mode 0 any existing folder
                // qualifies.
                filePath = Path.Combine(this.setupPath, "WinTools");
                if (opType != "2")
                {
                    if (opType == "1" || (opType == "0" && Directory.Exists(filePath)))
                    {
                        if (Directory.Exists(Path.Combine(this.unzipTempPath, "WinTools")))
                        {
                            CopyFiles(Path.Combine(this.unzipTempPath, "WinTools"), Path.Combine(this.setupPath, "WinTools"));
                        }
                    }
                }
                this.sync.Send((o) =>
                {
                    this.progressBar1.PerformStep();
                }, null);

                // Deletions run only after all copies, so a path that was just copied and is also
                // listed in FileDelete.txt is gone afterwards.
                ExecDeleteFile();

                this.sync.Send((o) =>
                {
                    // From here on the bar is set to Maximum instead of stepping. After 27 steps
                    // of 2 it stands at 55, so with the default Maximum of 100 it jumps straight
                    // to full.
                    this.progressBar1.Value = this.progressBar1.Maximum;
                }, null);
                ExecDeleteDir();

                this.sync.Send((o) =>
                {
                    this.progressBar1.Value = this.progressBar1.Maximum;
                }, null);
                // After-commands run while the package folder still exists, so they can still
                // refer to %unzip%; the folder is removed only afterwards.
                ExecCmd(Path.Combine(this.unzipTempPath, "Cmd", "AfterCmd.txt"));

                this.sync.Send((o) =>
                {
                    this.progressBar1.Value = this.progressBar1.Maximum;
                }, null);
                try
                {
                    if (Directory.Exists(this.unzipTempPath))
                    {
                        // Recursive delete of the whole package. Failures, such as a locked file,
                        // are ignored.
                        Directory.Delete(this.unzipTempPath, true);
                    }
                }
                catch { }

                this.sync.Send((o) =>
                {
                    this.progressBar1.Value = this.progressBar1.Maximum;
                }, null);

                // Post queues the launch and the exit without blocking this worker, which then
                // returns.
                this.sync.Post((o) =>
                {
                    try
                    {
                        ProcessStartInfo processStartInfo = new ProcessStartInfo();
                        // WinTools.exe is looked up one level above the updater's base directory:
                        // a base of D:\GalbeNex\Update\ gives D:\GalbeNex\WinTools.exe. If the
                        // start fails, the error is ignored and the exit still happens.
                        processStartInfo.FileName = Path.Combine(new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName, "WinTools.exe");
                        new Process() { StartInfo = processStartInfo }.Start();
                    }
                    catch { }

                    // Cleared before Application.Exit so that OnClosing does not cancel the close.
                    this.isrun = false;
                    Application.Exit();
                }, null);
            }
            catch (Exception ex)
            {
                // The package folder is removed on failure as well, so a partly applied update
                // leaves no package behind.
                try
                {
                    if (Directory.Exists(this.unzipTempPath))
                    {
                        Directory.Delete(this.unzipTempPath, true);
                    }
                }
                catch { }
                // The exception travels as the Post state argument and is cast back on the UI
                // thread for the message box. The application exits once the box is dismissed.
                this.sync.Post((o) =>
                {
                    MessageBox.Show(this, ((Exception)o).Message);
                    this.isrun = false;
                    Application.Exit();
                }, ex);
            }
        }

        //拷贝文件
        private void CopyFiles(string source, string path)
        {
            // Recursive copy that accepts either a file or a folder as source; a source that is
            // neither does nothing. For a single file, path is the destination file, and its mode
            // comes from GetUpdateFileOpType.
            if (File.Exists(source))
            {
                try
                {
                    string opType = GetUpdateFileOpType(path);
                    if (opType != "2")
                    {
                        // Mode 0 always overwrites and mode 1 copies only when the target does not
                        // exist yet. Any other value, including 2, skips the file. Copy errors for
                        // this file are swallowed.
                        if (opType == "0" || (opType == "1" && !File.Exists(path)))
                        {
                            File.Copy(source, path, true);
                        }
                    }
                }
                catch
                {
                }
            }
            else if (Directory.Exists(source))
            {
                // The destination folder is created even when every file in it is later skipped by
                // its mode.
                if (!Directory.Exists(path)) Directory.CreateDirectory(path);

                string[] files = Directory.GetFiles(source);
                if (files != null)
                {
                    //copy files
                    foreach (string srcFile in files)
                    {
                        string tempFile = Path.GetFileName(srcFile);
                        string desFile = Path.Combine(path, tempFile);
                        try
                        {
                            // Each file is checked against FileUpdate.txt by its full destination
                            // path. One failing copy does not stop the rest of the folder.
                            string opType = GetUpdateFileOpType(desFile);
                            if (opType != "2")
                            {
                                if (opType == "0" || (opType == "1" && !File.Exists(desFile)))
                                {
                                    File.Copy(srcFile, desFile, true);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // Subfolders are handled after the files at this level, depth first.
                string[] directories = Directory.GetDirectories(source);
                if (directories != null)
                {
                    //copy directories
                    foreach (string srcDirectory in directories)
                    {
                        // Recursion keeps the subfolder name, so package\Web\bin maps to
                        // install\Web\bin, and its files also get per-file modes.
                        DirectoryInfo di = new DirectoryInfo(srcDirectory);
                        string desDirectory = di.Name;
                        CopyFiles(srcDirectory, Path.Combine(path, desDirectory));
                    }
                }
            }
        }

        //退出事件处理
        protected override void OnClosing(CancelEventArgs e)
        {
            // The base call runs first so that Closing subscribers see the event; the cancel is
            // then applied while the update is still running.
            base.OnClosing(e);
            if (this.isrun)
            {
                e.Cancel = true;
                MessageBox.Show(this, "正在升级不能关闭！");
            }
        }

        //读取文件升级配置
        private void ExecReadUpdate()
        {
            // Reads both mode files, each in its own try, so a failure in FileUpdate.txt still
            // lets DirectoryUpdate.txt load; lines read before an error stay in the list. The
            // local updateFile string shadows the list field, hence this.updateFile below.
            try
            {
                string updateFile = Path.Combine(this.unzipTempPath, "Cmd", "FileUpdate.txt");
                if (File.Exists(updateFile))
                {
                    using (StreamReader sr = File.OpenText(updateFile))
                    {
                        string temp = null;
                        while ((temp = sr.ReadLine()) != null)
                        {
                            if (!string.IsNullOrEmpty(temp))
                            {
                                // Each line is split on colons: the value is the text before the
                                // first colon, and the mode is the text between the first and
                                // second colon. For "Web\bin\a.dll : 1" the value is Web\bin\a.dll
                                // and the mode is 1. A line with no colon or an empty mode gets
                                // mode 0, and a value cannot itself contain a colon.
                                string[] arry = temp.Split(new char[] { ':' });
                                OpModel model = new OpModel();
                                model.Value = arry[0].Trim();//值
                                if (arry.Length > 1) model.Type = arry[1].Trim();//类型
                                if (string.IsNullOrEmpty(model.Type)) model.Type = "0";
                                this.updateFile.Add(model);
                            }
                        }
                        sr.Close();
                    }
                }
            }
            catch { }
            try
            {
                string updateFile = Path.Combine(this.unzipTempPath, "Cmd", "DirectoryUpdate.txt");
                if (File.Exists(updateFile))
                {
                    using (StreamReader sr = File.OpenText(updateFile))
                    {
                        string temp = null;
                        while ((temp = sr.ReadLine()) != null)
                        {
                            if (!string.IsNullOrEmpty(temp))
                            {
                                // Same format as FileUpdate.txt; the values are component folder
                                // names such as Web or PrintServer\PrintService.
                                string[] arry = temp.Split(new char[] { ':' });
                                OpModel model = new OpModel();
                                model.Value = arry[0].Trim();
                                if (arry.Length > 1) model.Type = arry[1].Trim();
                                if (string.IsNullOrEmpty(model.Type)) model.Type = "0";
                                this.updateDir.Add(model);
                            }
                        }
                        sr.Close();
                    }
                }
            }
            catch { }
        }

        //得到文件配置
        private string GetUpdateFileOpType(string value)
        {
            // Returns the mode for a destination path, or 0 when no entry matches. A path under
            // the install folder is made relative first: with setupPath D:\S, the path
            // D:\S\Web\bin\a.dll becomes Web\bin\a.dll once leading separators are trimmed.
            string opType = "0";
            if (!string.IsNullOrEmpty(value))
            {
                // The prefix test ignores case. A path outside the install folder is looked up
                // unchanged.
                if (value.StartsWith(this.setupPath, StringComparison.OrdinalIgnoreCase))
                {
                    value = value.Substring(this.setupPath.Length);
                    value = value.TrimStart('\\', Path.DirectorySeparatorChar);
                }

                OpModel model = this.updateFile.Find(q =>
                {
                    // The comparison ignores case and turns backslashes in the entry into the
                    // platform separator. When entries repeat, the first one in file order wins.
                    return string.Compare(q.Value.Replace('\\', Path.DirectorySeparatorChar), value, true) == 0;
                });
                if (model != null)
                {
                    opType = model.Type;
                }
            }
            return opType;
        }

        //得到文件夹配置
        private string GetUpdateDirOpType(string value)
        {
            // Returns the component mode, or 0 when nothing matches. Backslashes are trimmed from
            // both ends on both sides, so an entry \Web\ matches Web. The comparison ignores case,
            // and the first matching entry wins.
            string opType = "0";
            if (!string.IsNullOrEmpty(value))
            {
                value = value.Trim('\\');
                OpModel model = this.updateDir.Find(q =>
                {
                    return string.Compare(q.Value.Trim('\\'), value, true) == 0;
                });
                if (model != null)
                {
                    opType = model.Type;
                }
            }
            return opType;
        }

        //删除文件
        private void ExecDeleteFile()
        {
            // Each non-blank trimmed line of FileDelete.txt names one file. A placeholder is
            // recognised only at the very start and is joined by plain concatenation: with
            // setupPath D:\S, %setup%\Web\old.dll becomes D:\S\Web\old.dll, so the line must
            // supply its own separator.
            try
            {
                string delFile = Path.Combine(this.unzipTempPath, "Cmd", "FileDelete.txt");
                if (File.Exists(delFile))
                {
                    using (StreamReader sr = File.OpenText(delFile))
                    {
                        string temp = null;
                        while ((temp = sr.ReadLine()) != null)
                        {
                            if (!string.IsNullOrEmpty(temp))
                            {
                                temp = temp.Trim();
                                if (!string.IsNullOrEmpty(temp))
                                {
                                    // The tokens are checked in the order setup, root, unzip, each
                                    // against the result of the previous check. Once a line starts
                                    // with a real path it no longer starts with a token, so only
                                    // one leading placeholder takes effect.
                                    if (temp.StartsWith(SETUP, StringComparison.OrdinalIgnoreCase))
                                    {
                                        temp = this.setupPath + temp.Substring(SETUP.Length);
                                    }

                                    if (temp.StartsWith(ROOT, StringComparison.OrdinalIgnoreCase))
                                    {
                                        temp = this.root + temp.Substring(ROOT.Length);
                                    }

                                    if (temp.StartsWith(UNZIP, StringComparison.OrdinalIgnoreCase))
                                    {
                                        temp = this.unzipTempPath + temp.Substring(UNZIP.Length);
                                    }

                                    // Missing files and failed deletes are skipped silently, one
                                    // line at a time.
                                    if (File.Exists(temp))
                                    {
                                        try
                                        {
                                            File.Delete(temp);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        sr.Close();
                    }
                }
            }
            catch
            {
            }
        }

        //删除文件夹
        private void ExecDeleteDir()
        {
            // Same line format and placeholder expansion as ExecDeleteFile, applied to
            // DirectoryDelete.txt.
            try
            {
                string delDir = Path.Combine(this.unzipTempPath, "Cmd", "DirectoryDelete.txt");
                if (File.Exists(delDir))
                {
                    using (StreamReader sr = File.OpenText(delDir))
                    {
                        string temp = null;
                        while ((temp = sr.ReadLine()) != null)
                        {
                            if (!string.IsNullOrEmpty(temp))
                            {
                                temp = temp.Trim();
                                if (!string.IsNullOrEmpty(temp))
                                {
                                    if (temp.StartsWith(SETUP, StringComparison.OrdinalIgnoreCase))
                                    {
                                        temp = this.setupPath + temp.Substring(SETUP.Length);
                                    }

                                    if (temp.StartsWith(ROOT, StringComparison.OrdinalIgnoreCase))
                                    {
                                        temp = this.root + temp.Substring(ROOT.Length);
                                    }

                                    if (temp.StartsWith(UNZIP, StringComparison.OrdinalIgnoreCase))
                                    {
                                        temp = this.unzipTempPath + temp.Substring(UNZIP.Length);
                                    }

                                    if (Directory.Exists(temp))
                                    {
                                        try
                                        {
                                            // This delete is not recursive, so only an empty
                                            // folder is removed; a non-empty one throws and the
                                            // catch skips it.
                                            Directory.Delete(temp);
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        sr.Close();
                    }
                }
            }
            catch
            {
            }
        }

        //执行CMD命令集
        private void ExecCmdString(string[] Array)
        {
            // Starts one hidden cmd process with redirected streams, feeds it each non-blank
            // trimmed command and then exit, and waits for it to end. Any failure, including a
            // failed start, is swallowed.
            try
            {
                using (Process process = new Process())
                {
                    process.StartInfo.FileName = "cmd";
                    process.StartInfo.UseShellExecute = false;
                    process.StartInfo.RedirectStandardInput = true;
                    process.StartInfo.RedirectStandardOutput = true;
                    process.StartInfo.RedirectStandardError = true;
                    process.StartInfo.CreateNoWindow = true;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // cmd reads its commands from the redirected standard input, one line per
                    // WriteLine.
                    process.Start();

                    string temp = "";
                    foreach (string line in Array)
                    {
                        if (!string.IsNullOrEmpty(line))
                        {
                            temp = line.Trim();
                            if (!string.IsNullOrEmpty(temp))
                            {
                                int subIndex = 0;
                                int neiIndex = 0;
                                StringBuilder tempSB = new StringBuilder();

                                while ((subIndex = temp.IndexOf(SETUP, subIndex, StringComparison.OrdinalIgnoreCase)) >= 0)
                                {
                                    if (subIndex > 0) tempSB.Append(temp.Substring(0, subIndex));
                                    tempSB.Append(this.setupPath);
                                    subIndex += SETUP.Length;
                                    neiIndex = subIndex;
                                }
                                tempSB.Append(temp.Substring(neiIndex));

                                temp = tempSB.ToString();
                                tempSB.Clear();
                                subIndex = 0;
                                neiIndex = 0;

                                while ((subIndex = temp.IndexOf(ROOT, subIndex, StringComparison.OrdinalIgnoreCase)) >= 0)
                                {
                                    if (subIndex > 0) tempSB.Append(temp.Substring(0, subIndex));
                                    tempSB.Append(this.root);
                                    subIndex += ROOT.Length;
                                    neiIndex = subIndex;
                                }
                                tempSB.Append(temp.Substring(neiIndex));

                                temp = tempSB.ToString();
                                tempSB.Clear();
                                subIndex = 0;
                                neiIndex = 0;

                                while ((subIndex = temp.IndexOf(UNZIP, subIndex, StringComparison.OrdinalIgnoreCase)) >= 0)
                                {
                                    if (subIndex > 0) tempSB.Append(temp.Substring(0, subIndex));
                                    tempSB.Append(this.unzipTempPath);
                                    subIndex += UNZIP.Length;
                                    neiIndex = subIndex;
                                }
                                tempSB.Append(temp.Substring(neiIndex));

                                temp = tempSB.ToString();
                                process.StandardInput.WriteLine(temp);
                                process.StandardInput.Flush();
                            }
                        }
                    }

                    // exit ends the shell after the last command, so WaitForExit returns instead
                    // of waiting at an idle prompt.
                    process.StandardInput.WriteLine("exit");
                    process.StandardInput.Flush();
                    process.WaitForExit();
                }
            }
            catch
            {
            }
        }

        //执行CMD命令
        private void ExecCmd(string file)
        {
            // Streams a command file line by line into one hidden cmd session, so the commands run
            // in order and share a working directory and environment. A missing file does nothing,
            // and errors are swallowed.
            try
            {
                if (File.Exists(file))
                {
                    // The command file stays open for the whole session; lines are expanded and
                    // sent as they are read.
                    using (StreamReader sr = File.OpenText(file))
                    {
                        using (Process process = new Process())
                        {
                            process.StartInfo.FileName = "cmd";
                            process.StartInfo.UseShellExecute = false;
                            process.StartInfo.RedirectStandardInput = true;
                            process.StartInfo.RedirectStandardOutput = true;
                            process.StartInfo.RedirectStandardError = true;
                            process.StartInfo.CreateNoWindow = true;
                            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                            process.Start();
                            // Asynchronous reads drain the redirected output and error streams so
                            // cmd does not stall on a full pipe. No handler is attached here, so
                            // the text is dropped.
                            process.BeginOutputReadLine();
                            process.BeginErrorReadLine();

                            string temp = null;
                            while ((temp = sr.ReadLine()) != null)
                            {
                                if (!string.IsNullOrEmpty(temp))
                                {
                                    temp = temp.Trim();
                                    if (!string.IsNullOrEmpty(temp))
                                    {
                                        int subIndex = 0;
                                        int neiIndex = 0;
                                        StringBuilder tempSB = new StringBuilder();

                                        // Each placeholder is replaced wherever it appears, left
                                        // to right: the text since the previous match is appended,
                                        // then the path. With setupPath D:\S and unzipTempPath
                                        // C:\T, copy %unzip%\a.txt %setup%\a.txt becomes copy
                                        // %unzip%\a.txt D:\S\a.txt after this pass and copy
                                        // C:\T\a.txt D:\S\a.txt after the last one.
                                        while ((subIndex = temp.IndexOf(SETUP, subIndex, StringComparison.OrdinalIgnoreCase)) >= 0)
                                        {
                                            tempSB.Append(temp.Substring(neiIndex, subIndex - neiIndex));
                                            tempSB.Append(this.setupPath);
                                            subIndex += SETUP.Length;
                                            neiIndex = subIndex;
                                        }
                                        // Appends the tail after the last match, or the whole line
                                        // when nothing matched, because neiIndex is then still 0.
                                        tempSB.Append(temp.Substring(neiIndex));

                                        temp = tempSB.ToString();
                                        tempSB.Clear();
                                        subIndex = 0;
                                        // The counters are reset because each pass searches the
                                        // output of the previous pass from its start.
                                        neiIndex = 0;

                                        while ((subIndex = temp.IndexOf(ROOT, subIndex, StringComparison.OrdinalIgnoreCase)) >= 0)
                                        {
                                            tempSB.Append(temp.Substring(neiIndex, subIndex - neiIndex));
                                            tempSB.Append(this.root);
                                            subIndex += ROOT.Length;
                                            neiIndex = subIndex;
                                        }
                                        tempSB.Append(temp.Substring(neiIndex));

                                        temp = tempSB.ToString();
                                        tempSB.Clear();
                                        subIndex = 0;
                                        neiIndex = 0;

                                        while ((subIndex = temp.IndexOf(UNZIP, subIndex, StringComparison.OrdinalIgnoreCase)) >= 0)
                                        {
                                            tempSB.Append(temp.Substring(neiIndex, subIndex - neiIndex));
                                            tempSB.Append(this.unzipTempPath);
                                            subIndex += UNZIP.Length;
                                            neiIndex = subIndex;
                                        }
                                        tempSB.Append(temp.Substring(neiIndex));

                                        temp = tempSB.ToString();
                                        // Flushing after each line hands the command to cmd at
                                        // once instead of when the buffer fills.
                                        process.StandardInput.WriteLine(temp);
                                        process.StandardInput.Flush();
                                    }
                                }
                            }

                            // Sent after the last line so that cmd ends and WaitForExit can
                            // return.
                            process.StandardInput.WriteLine("exit");
                            process.StandardInput.Flush();
                            process.WaitForExit();
                        }

                        sr.Close();
                    }
                }
            }
            catch
            {
            }
        }
    }
}
