using System;
using System.IO;
using TORTALIN.DradevioMFP;

namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// Hands each file the printers upload to the FTP root (IPSC.ScanFileSavaPath, "ftp" in the run
    /// folder by default) to BackFileProcess; FTPServer writes an upload to a temporary .part file,
    /// skipped here, and gives it its name once the upload has ended (Renamed; Mono raises Created). Images and logs are first moved to RetainFilePath's todo folder,
    /// where RetainFileProce and ScanManage read them; _2.kmcf control files are read where they are.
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
            Directory.CreateDirectory(Path.Combine(IPSC.RetainFilePath, "todo"));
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
                string file = e.FullPath;
                if (Path.GetExtension(file) == ".part")
                    return;
                string todo = Path.Combine(IPSC.RetainFilePath, "todo");
                if (!file.Contains("_2.kmcf") && Path.GetFullPath(Path.GetDirectoryName(file)) != Path.GetFullPath(todo))
                {
                    string moved = Path.Combine(todo, Path.GetFileName(file));
                    File.Delete(moved);
                    File.Move(file, moved);
                    file = moved;
                }
                BackFileProcess.Instance.Process(file);
            }
            catch (Exception ex)
            {
                LogHelper.WriteException("SdkBackFile", ex);
            }
        }
    }
}
