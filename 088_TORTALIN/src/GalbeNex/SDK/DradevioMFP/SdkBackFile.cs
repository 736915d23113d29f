using System;
using System.IO;
using TORTALIN.DradevioMFP;

namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// Hands each file the printers drop in the scan folder (IPSC.ScanFileSavaPath, the FTP root,
    /// shipped as RetainFilePath's todo folder that RetainFileProce reads) to BackFileProcess;
    /// FTPServer gives a file its name, and so raises Renamed, once its upload has ended.
    /// BackFileProcess pairs a scan's .pdf with its .log.
    /// </summary>
    public class SdkBackFile
    {
        public static readonly SdkBackFile Instance = new SdkBackFile();

        private FileSystemWatcher _watcher;

        public void StartTimerTask()
        {
            if (_watcher != null)
                return;
            string folder = IPSC.ScanFileSavaPath;
            Directory.CreateDirectory(folder);
            Directory.CreateDirectory(Path.Combine(IPSC.RetainFilePath, "nodo"));
            _watcher = new FileSystemWatcher(folder);
            _watcher.Created += OnFile;
            _watcher.Renamed += OnFile;
            _watcher.EnableRaisingEvents = true;
        }

        public void StopTimerTask()
        {
            if (_watcher == null)
                return;
            _watcher.EnableRaisingEvents = false;
            _watcher.Dispose();
            _watcher = null;
        }

        private void OnFile(object sender, FileSystemEventArgs e)
        {
            try
            {
                BackFileProcess.Instance.Process(e.FullPath);
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("SdkBackFile", ex);
            }
        }
    }
}
