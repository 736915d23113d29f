using System;
using System.Collections.Specialized;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace GalbeNex.Print.Raw
{
    /// <summary>
    /// LPR Printerobjekt für ein Windows-Drucksystem
    /// </summary>
    public class Printer
    {
        // local variables
        private string errormsg = "";
        private string logfile = "";
        /// <summary>
        /// Holds file names between LPR and the worker thread that sends them. Each worker dequeues
        /// whichever name is at the head, which is not necessarily the one its own call added.
        /// </summary>
        Queue PrintQueue = new Queue();

        //global variables
        private string phost;
        private string pqueue;
        private string puser;
        /// <summary>
        /// Counts every file accepted by LPR, including ones whose transfer later fails.
        /// </summary>
        private long filesSend;
        /// <summary>
        /// Not used by SendFile, which builds each control file in a local variable.
        /// </summary>
        private string controlfile;
        private static readonly object jobIdLock = new object();

        // constants
        private const int pport = 515;

        // Buildersupplier
        /// <summary>
        /// Brauch einen Drucker-Host, eine Druckschlange und den Druckanwender
        /// </summary>
        /// <param name="printerName">Name des Druckers</param>
        /// <param name="queueName">Name der Warteschlange</param>
        /// <param name="userName">Nutzername</param>
        public Printer(string printerName, string queueName, string userName)
        {
            phost = printerName;
            pqueue = queueName;
            puser = userName;
            string msg = String.Format("PAAAAER: {0} {1} {2}", phost, pqueue, puser);
            WriteLog(msg);
        }

        //property suppliers
        /// <summary>
        /// Druckerhost
        /// </summary>
        public string PHost { get { return phost; } }
        /// <summary>
        /// Druckerschlange
        /// </summary>
        public string PQueue { get { return pqueue; } set { pqueue = value; } }
        /// <summary>
        /// Druckeranwender
        /// </summary>
        public string PUser { get { return puser; } }
        /// <summary>
        /// Logdatei
        /// </summary>
        public string LogFile { get { return logfile; } set { logfile = value; WriteLog("logfile -> " + logfile); } }
        /// <summary>
        /// aktuelle Fehlermeldung
        /// </summary>
        public string ErrorMsg { get { return errormsg; } }
        /// <summary>
        /// Idle / Busy
        /// </summary>
        public string Status { get { if (InternalQueueSize > 0) return "Busy."; return "Idle."; } }
        /// <summary>
        /// Größe der internen Warteschlange
        /// </summary>
        public int InternalQueueSize { get { if (PrintQueue != null) return PrintQueue.Count; return 0; } }
        /// <summary>
        /// In Warteschlange gestellte Dateien
        /// </summary>
        public long FilesSend { get { return filesSend; } }
        /// <summary>
        /// Drucker Neustart
        /// </summary>
        public void Restart()
        {
            WriteLog("Restart");
            ProcessRestart();
        }
        /// <summary>
        /// Neustart
        /// </summary>
        private void ProcessRestart()
        {
            // Cleared first so ErrorMsg reflects this call only.
            errormsg = "";

            // send RESTART command
            TcpClient client = new TcpClient();
            client.Connect(phost, pport);
            NetworkStream stream = client.GetStream();
            if (!stream.CanWrite)
            {
                errormsg = "-1: cannot write to network stream";
                stream.Close();
                client.Close();
                return;
            }
            Byte[] bytes1 = new Byte[1024];
            Byte[] bytes4 = new Byte[4];   // for ACK

            // Command 1 asks the printer to start printing the jobs waiting in this queue.
            int i = 0;
            bytes1[i++] = 1;
            // Each character is written as its low byte, so queue, user and job names must be
            // single-byte text.
            for (int j = 0; j < pqueue.Length; j++)
                bytes1[i++] = (byte)pqueue[j];
            bytes1[i++] = (byte)'\n';

            stream.Write(bytes1, 0, i);
            stream.Flush();

            // Only the first byte is checked: zero means accepted, anything else means refused.
            stream.Read(bytes4, 0, 4); // Für ACK prüfen
            if (bytes4[0] != 0)
            {
                errormsg = "-2: no ACK on RESTART";
                stream.Close();
                client.Close();
                return;
            }

            stream.Close();
            client.Close();
        }

        /// <summary>
        /// Überträgt eine Datei auf den Drucker
        /// </summary>
        /// <param name="fileName">Dateiname</param>
        /// <param name="deleteFileAfterPrint">Datei nach dem Druck löschen</param>
        public void LPR(string fileName, bool deleteFileAfterPrint)
        {
            string msg = "LPR: " + fileName;
            WriteLog(msg);

            // A missing file is reported through ErrorMsg only. It is neither queued nor counted.
            if (File.Exists(fileName) == false)
            {
                errormsg = "-10: " + fileName + " does not exist.";
                return;
            }

            filesSend++;
            lock (PrintQueue) PrintQueue.Enqueue(fileName);

            // One thread per file, so several files to the same host can be in transfer at once
            // and may reach the printer in any order.
            Thread lprThread = new Thread(new ParameterizedThreadStart(this.ProcessLPR));
            lprThread.Start(deleteFileAfterPrint);
        }

        /// <summary>
        /// Überträgt Dateien auf den Drucker
        /// </summary>
        /// <param name="fileNames">Stringcollection aus Dateinamen</param>
        /// <param name="deleteFileAfterPrint">Dateien nach dem Druck löschen</param>
        public void LPR(StringCollection fileNames, bool deleteFileAfterPrint)
        {
            if (fileNames != null)
                foreach (string file in fileNames)
                {
                    LPR(file, deleteFileAfterPrint);
                }
        }
        /// <summary>
        /// Druckt die nächste Datei der Warteschlange in einem eigenen Thread
        /// </summary>
        /// <param name="deleteFileAfterPrint">Datei nach dem Druck löschen</param>
        private void ProcessLPR(Object deleteFileAfterPrint)
        {
            string fileName = "";
            try
            {
                // An exception leaving this thread would end the process, so every failure, such
                // as a refused connection, is kept in ErrorMsg instead.
                lock (PrintQueue) fileName = (string)PrintQueue.Dequeue();
                SendFile(fileName, (bool)deleteFileAfterPrint);
            }
            catch (Exception e)
            {
                errormsg = "-11: " + e.Message + " " + fileName;
            }
        }

        /// <summary>
        /// Schickt die Dateien an den Drucker
        /// </summary>
        /// <param name="fname">Dateiname</param>
        /// <param name="del">nach dem Druck löschen</param>
        public void SendFile(string fname, bool del)
        {
            errormsg = "";

            // establish TCP connection from localhost 
            TcpClient client = new TcpClient();
            client.Connect(phost, pport);
            NetworkStream stream = client.GetStream();
            if (!stream.CanWrite)
            {
                errormsg = "-20: cannot write to network stream";
                stream.Close();
                client.Close();
                return;
            }

            // prepare job control
            string hostname = System.Net.Dns.GetHostName();
            // Example: job 7 on host PC1 gives the data file name dfA7PC1 and the control file
            // name cfA7PC1. Here dfile holds the control-file name and filename holds the
            // data-file name.
            int jobID;
            lock (jobIdLock) jobID = GetJobId();
            string filename = String.Format("dfA{0}{1}", jobID, hostname);     // dfA<jobID><hostname>
            string dfile = String.Format("cfA{0}{1}", jobID, hostname);     // cfA<jobID><hostname>
            // Control file lines: H is the host, P the user the job is recorded under, f prints
            // the data file as formatted text, U removes it after printing, and N is the name
            // shown in the queue (the local file name without its folder).
            string controlfile = String.Format("H{0}\nP{1}\nf{2}\nU{3}\nN{4}\n", hostname, puser, filename, filename, Path.GetFileName(fname));

            // byte arrays
            Byte[] bytes4096 = new Byte[4096];
            Byte[] bytes4 = new Byte[4];   // for ACK

            // send COMMAND 02
            int i = 0;
            // Command 2 opens a job on the queue. The subcommands below then send the control file
            // and the data file, each acknowledged by a zero byte.
            bytes4096[i++] = 2;
            for (int j = 0; j < pqueue.Length; j++)
                bytes4096[i++] = (byte)pqueue[j];
            bytes4096[i++] = (byte)'\n';

            stream.Write(bytes4096, 0, i);
            stream.Flush();

            stream.Read(bytes4, 0, 4); // Für ACK prüfen
            if (bytes4[0] != 0)
            {
                errormsg = "-21: no ACK on COMMAND 02.";
                stream.Close();
                client.Close();
                return;
            }

            // send SUBCOMMAND 2
            i = 0;
            // Subcommand 2 announces the control file as its length in decimal digits, a space,
            // then its name. The length must equal the bytes sent next, not counting the trailing
            // zero. Example: a 58-character control file gives "2", "58", " ", "cfA7PC1", "\n".
            bytes4096[i++] = 2;
            string CFlen = controlfile.Length.ToString();
            for (int j = 0; j < CFlen.Length; j++)
                bytes4096[i++] = (byte)CFlen[j];
            bytes4096[i++] = 0x20;
            for (int j = 0; j < dfile.Length; j++)
                bytes4096[i++] = (byte)dfile[j];
            bytes4096[i++] = (byte)'\n';

            stream.Write(bytes4096, 0, i);
            stream.Flush();

            stream.Read(bytes4, 0, 4); // Für ACK prüfen
            if (bytes4[0] != 0)
            {
                errormsg = "-22: no ACK on SUBCMD 2";
                stream.Close();
                client.Close();
                return;
            }

            // send CONTROLFILE 
            i = 0;
            // The whole control file, plus its zero byte, must fit in the 4096-byte buffer.
            for (int j = 0; j < controlfile.Length; j++)
                bytes4096[i++] = (byte)controlfile[j];
            // The zero byte marks the end of the control file; the printer acknowledges only after
            // it.
            bytes4096[i++] = 0;

            stream.Write(bytes4096, 0, i);
            stream.Flush();

            stream.Read(bytes4, 0, 4); // Für ACK prüfen
            if (bytes4[0] != 0)
            {
                errormsg = "-23: no ACK on CONTROLFILE";
                stream.Close();
                client.Close();
                return;
            }

            // send SUBCOMMAND 3
            i = 0;
            bytes4096[i++] = 3;
            FileInfo fi = new FileInfo(fname);
            // The length is taken before the copy below, and exactly this many data bytes must
            // follow.
            CFlen = fi.Length.ToString();
            for (int j = 0; j < CFlen.Length; j++)
                bytes4096[i++] = (byte)CFlen[j];
            bytes4096[i++] = 0x20;
            for (int j = 0; j < filename.Length; j++)
                bytes4096[i++] = (byte)filename[j];
            bytes4096[i++] = (byte)'\n';

            stream.Write(bytes4096, 0, i);
            stream.Flush();

            stream.Read(bytes4, 0, 4); // Für ACK prüfen
            if (bytes4[0] != 0)
            {
                errormsg = "-24: no ACK on SUBCMD 3";
                stream.Close();
                client.Close();
                return;
            }

            // send the datafile 
            long dfwritten = 0;
            int c = 0;

            FileStream df = new FileStream(fname, FileMode.Open);
            while ((c = df.Read(bytes4096, 0, 4096)) > 0)
            {
                dfwritten += c;
                stream.Write(bytes4096, 0, c);
                stream.Flush();
            }
            df.Close();

            // A mismatch, for example from a file changed in between, is only logged; the job is
            // still completed.
            if (fi.Length != dfwritten)
            {
                string md = fname + ": file length error";
                WriteLog(md);
            }

            // send trailing null
            i = 0;
            // This zero byte ends the data file, as after the control file.
            bytes4096[i++] = 0;

            stream.Write(bytes4096, 0, i);
            stream.Flush();

            stream.Read(bytes4, 0, 4); // Für ACK prüfen
            if (bytes4[0] != 0)
            {
                errormsg = "-25: no ACK on DATAFILE";
                stream.Close();
                client.Close();
                return;
            }

            // close stream  
            stream.Close();
            client.Close();

            // delete the file
            if (del) File.Delete(fname);
        }

        /// <summary>
        /// Gibt den kurzen Status der Warteschlange zurück
        /// </summary>
        /// <returns>Status der Warteschlange</returns>
        public string LPQ()
        {
            return LPQ(false);
        }
        /// <summary>
        /// Gibt den Status der Warteschlange zurück
        /// </summary>
        /// <param name="longlist">gibt an, ob eine länger Statuszeile angezeigt werden soll.</param>
        /// <returns>Status der Warteschlange</returns>
        public string LPQ(bool longlist)
        {
            string msg = "LPQ: " + longlist.ToString();
            WriteLog(msg);

            string rc = "";
            try
            {
                rc = ProcessLPQ(longlist);
            }
            catch
            {
                errormsg = "-30:  Could not request queue";
                rc = errormsg;
            }
            return rc;
        }
        /// <summary>
        /// Fragt den Status der Warteschlange beim Drucker ab
        /// </summary>
        /// <param name="longlist">gibt an, ob eine länger Statuszeile angezeigt werden soll</param>
        /// <returns>Status der Warteschlange</returns>
        private string ProcessLPQ(bool longlist)
        {
            errormsg = "";

            // request queue status
            TcpClient client = new TcpClient();
            client.Connect(phost, pport);
            NetworkStream stream = client.GetStream();
            if (!stream.CanWrite)
            {
                errormsg = "-40: cannot write to network stream";
                stream.Close();
                client.Close();
                return "";
            }
            Byte[] bytes1024 = new Byte[1024];

            // send LPQ request
            int i = 0;
            bytes1024[i++] = (byte)(longlist ? 4 : 3);
            for (int j = 0; j < pqueue.Length; j++)
                bytes1024[i++] = (byte)pqueue[j];
            bytes1024[i++] = 0x20;
            bytes1024[i++] = (byte)'\n';

            stream.Write(bytes1024, 0, i);
            stream.Flush();

            // read status info
            string msg = "";

            // Reads until the printer closes the connection, since the reply has no length prefix.
            int c = stream.Read(bytes1024, 0, 1024);
            while (c > 0)
            {
                msg += System.Text.Encoding.ASCII.GetString(bytes1024, 0, c);
                c = stream.Read(bytes1024, 0, 1024);
            }

            // close stream  
            stream.Close();
            client.Close();

            // Line ends are converted to CRLF for display on Windows.
            return msg.Replace("\n", "\r\n");
        }

        /// <summary>
        /// Entfernt einen Druckauftrag
        /// </summary>
        /// <param name="jobID">Auftragsnummer des Druckauftrages</param>
        public void LPRM(string jobID)
        {
            string msg = "LPRM: " + jobID;
            WriteLog(msg);

            try
            {
                ProcessLPRM(jobID);
            }
            catch
            {
                errormsg = "-50: Could not remove job";
            }
        }
        /// <summary>
        /// Entfernt einen Druckauftrag
        /// </summary>
        /// <param name="jobID">Auftragsnummer des Druckauftrages</param>
        private void ProcessLPRM(string jobID)
        {
            errormsg = "";

            // request job removal
            TcpClient client = new TcpClient();
            client.Connect(phost, pport);
            NetworkStream stream = client.GetStream();
            if (!stream.CanWrite)
            {
                errormsg = "-51: cannot write to network stream";
                stream.Close();
                client.Close();
                return;
            }
            Byte[] bytes1024 = new Byte[1024];
            Byte[] bytes4 = new Byte[4];   // for ACK

            int i = 0;
            // Command 5 removes jobs. It carries the queue, the requesting user and the job id,
            // separated by spaces.
            bytes1024[i++] = 5;
            for (int j = 0; j < pqueue.Length; j++)
                bytes1024[i++] = (byte)pqueue[j];
            bytes1024[i++] = 0x20;
            for (int j = 0; j < puser.Length; j++)
                bytes1024[i++] = (byte)puser[j];
            bytes1024[i++] = 0x20;
            for (int j = 0; j < jobID.Length; j++)
                bytes1024[i++] = (byte)jobID[j];

            bytes1024[i++] = (byte)'\n';

            stream.Write(bytes1024, 0, i);
            stream.Flush();

            stream.Read(bytes4, 0, 4);
            if (bytes4[0] != 0)
            {
                errormsg = "-52: no ACK on COMMAND 05";
                stream.Close();
                client.Close();
                return;
            }

            // close stream  
            stream.Close();
            client.Close();
        }

        //helper functions
        /// <summary>
        /// Liesst aus der Datei die letzte Auftragsnummer und speichert die nächste
        /// </summary>
        /// <returns>die nächste Auftragsnummer</returns>
        private int GetJobId()
        {
            string tempdir = Environment.GetEnvironmentVariable("TEMP") + "LprJobId.txt";
            int jobID = 0;

            // read last jobid
            try
            {
                StreamReader sr = new StreamReader(tempdir);
                // A missing or unreadable counter file restarts numbering, so the first id is 1.
                jobID = int.Parse(sr.ReadLine());
                sr.Close();
            }
            catch
            {
                jobID = 0;
            }
            // write next jobid to file
            jobID++;
            // Ids stay in the range 0..999: after 999 the next id is 0.
            jobID %= 1000;
            // A failed write is ignored. The next call then reads the old stored value and may
            // repeat this id.
            try
            {
                StreamWriter sw = new StreamWriter(tempdir);
                // WriteLine adds a second line end. ReadLine above reads only the first line, so
                // the value still parses.
                sw.WriteLine("{0}\n", jobID);
                sw.Close();
            }
            catch
            {
            }
            return jobID;
        }
        /// <summary>
        /// Schreibt ins Logfile
        /// </summary>
        /// <param name="message">erfolgreiche oder fehlerhafte Nachricht</param>
        private void WriteLog(string message)
        {
            // An empty or null log file name turns logging off. Each line opens the file, appends
            // and closes it.
            if (logfile != null && logfile != "")
            {
                string line = System.DateTime.Now.ToString() + "; " + message;
                StreamWriter sw = new StreamWriter(logfile, true);
                sw.WriteLine(line);
                sw.Close();
            }
        }

    }
}
