/*
 * Service shell of the backup host: on start it runs the FileBackupServer, registers the service,
 * starts the OCR folder monitor with its upload and download timers, and starts an hourly purge
 * timer; on stop it halts the timers before the server.
 */
using GalbeNex.FileBackup.Bll;
using GalbeNex.FileBackup.Controllers;
using System;
using System.ServiceProcess;
using System.Timers;

namespace GalbeNex.FileBackup.WinService
{
    public partial class MainService : ServiceBase
    {
        private FileBackupServer server;
        private Timer purgeTimer;

        public MainService()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            server = new FileBackupServer();
            server.Start();
            BaseBll.ServiceRegister();

            OCRBll.Instance.Monitor();
            OCRBll.Instance.StartTimerUploadfile();
            OCRBll.Instance.StartTimerDownloadFile();

            // Files past their keep time (KeepTime section of Config.db) are removed once an hour.
            purgeTimer = new Timer(60 * 60 * 1000);
            // Elapsed fires on a thread-pool thread, and the cutoff passed is the local time at
            // the tick.
            purgeTimer.Elapsed += (s, e) => FileBll.Instance.DeleteExpiredFiles(DateTime.Now);
            purgeTimer.Start();
        }

        protected override void OnStop()
        {
            purgeTimer.Stop();
            OCRBll.Instance.StopTimerUploadfile();
            OCRBll.Instance.StopTimerDownloadFile();
            if (server != null)
            {
                server.Stop();
                server = null;
            }
        }
    }
}
