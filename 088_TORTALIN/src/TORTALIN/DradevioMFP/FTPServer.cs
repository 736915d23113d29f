/*
 * A minimal upload-only FTP server. A background thread accepts control connections and hands each
 * one to a thread-pool session. The session reads commands line by line, checks USER and PASS
 * against GarvarenFtpServer, and serves PASV, PORT, STOR, TYPE, NOOP and QUIT, answering anything
 * else with 502. The only state shared between sessions is the listener and the passive-port
 * counter, which OpenPassive advances with Interlocked operations. Start must run before any
 * connection is accepted, and Stop ends the accept loop by stopping the listener.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// The FTP server the printers send scans to: listens on every address at GarvarenFtpServer.FtpPort,
    /// logs users in against GarvarenFtpServer's user list and stores each STOR in the user's Root
    /// folder, with passive data ports from MinPassvPort to MaxPassvPort, named in the PASV answer
    /// by the address the printer's control connection came to, or in active mode (PORT), as 088
    /// tells the printers to send. A file is written under a temporary name and takes its own
    /// name when the upload has ended, so the folder's watcher sees it whole.
    /// </summary>
    public class FTPServer
    {
        /// <summary>
        /// Created by Start and stopped by Stop. Stopping it makes the blocked AcceptTcpClient
        /// throw, which ends AcceptLoop.
        /// </summary>
        private TcpListener _listener;
        /// <summary>
        /// Volatile so that the accept thread sees the false written by Stop without any other
        /// synchronization.
        /// </summary>
        private volatile bool _running;
        /// <summary>
        /// The next passive port to try, shared by all sessions and changed only through
        /// Interlocked calls in OpenPassive.
        /// </summary>
        private int _nextPassivePort;

        public bool Start()
        {
            try
            {
                // Restarting the server starts passive port allocation again from the bottom of
                // the range.
                _nextPassivePort = GarvarenFtpServer.MinPassvPort;
                _listener = new TcpListener(IPAddress.Any, GarvarenFtpServer.FtpPort);
                _listener.Start();
                _running = true;
                Thread thread = new Thread(AcceptLoop);
                thread.IsBackground = true;
                thread.Start();
                return true;
            }
            catch (Exception e)
            {
                // A bind failure, such as the FTP port already being in use, is logged and
                // reported as false instead of being thrown.
                LogHelper.WriteException("FTPServer.Start", e);
                return false;
            }
        }

        public void Stop()
        {
            _running = false;
            if (_listener != null)
                _listener.Stop();
        }

        private void AcceptLoop()
        {
            while (_running)
            {
                TcpClient client;
                try
                {
                    // Blocks until a client connects. After Stop this throws and the thread exits.
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                // Each session runs on the thread pool so that a slow upload does not hold up the
                // next connection.
                ThreadPool.QueueUserWorkItem(o => Session((TcpClient)o), client);
            }
        }

        private void Session(TcpClient client)
        {
            // The using blocks close the writer, reader, stream and socket whenever the session
            // returns, including on QUIT and after an exception.
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.ASCII))
            using (StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true })
            {
                string userName = null;
                // Null means not logged in. While it is null, every command other than USER, PASS
                // and QUIT is refused with 530.
                string root = null;
                TcpListener passive = null;
                IPEndPoint active = null;
                // FTP clients wait for this 220 greeting before they send USER.
                writer.WriteLine("220 Ready");
                try
                {
                    string line;
                    // ReadLine returns null when the client closes the control connection, which
                    // ends the session without a 221.
                    while ((line = reader.ReadLine()) != null)
                    {
                        int space = line.IndexOf(' ');
                        // The command is upper-cased and the argument is kept as sent: "stor scan
                        // 1.pdf" gives STOR with the argument "scan 1.pdf".
                        string command = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                        string argument = space < 0 ? "" : line.Substring(space + 1);
                        switch (command)
                        {
                            case "USER":
                                userName = argument;
                                // A new USER drops any earlier login, so PASS must succeed again
                                // before uploads are allowed.
                                root = null;
                                writer.WriteLine("331 Password required");
                                break;
                            case "PASS":
                                string password, rootPath, permissionSet;
                                bool enabled;
                                // Answers 530 when no USER came first, when the user is unknown or
                                // disabled, or when the password differs under a case-sensitive
                                // comparison.
                                if (userName != null && GarvarenFtpServer.GetUser(userName, out password, out rootPath, out permissionSet, out enabled)
                                    && enabled && password == argument)
                                {
                                    root = rootPath;
                                    writer.WriteLine("230 Logged in");
                                }
                                else
                                {
                                    writer.WriteLine("530 Login incorrect");
                                }
                                break;
                            case "QUIT":
                                writer.WriteLine("221 Bye");
                                return;
                            default:
                                if (root == null)
                                {
                                    writer.WriteLine("530 Not logged in");
                                }
                                else if (command == "PASV")
                                {
                                    // A repeated PASV stops the previous data listener so that its
                                    // port is released.
                                    if (passive != null)
                                        passive.Stop();
                                    passive = OpenPassive();
                                    int port = ((IPEndPoint)passive.LocalEndpoint).Port;
                                    // The address is the local side of the control connection with
                                    // commas in place of dots. The port goes as high and low
                                    // bytes: 50001 is sent as 195,81, since 195*256 + 81 = 50001.
                                    writer.WriteLine("227 Entering Passive Mode (" + ((IPEndPoint)client.Client.LocalEndPoint).Address.ToString().Replace('.', ',') + "," + (port / 256) + "," + (port % 256) + ")");
                                }
                                else if (command == "PORT")
                                {
                                    string[] parts = argument.Split(',');
                                    // The first four fields are joined into the address, and
                                    // fields five and six are high and low bytes: ",195,81" names
                                    // port 50001. A malformed argument throws and ends the session
                                    // through the catch below.
                                    active = new IPEndPoint(IPAddress.Parse(string.Join(".", parts, 0, 4)), int.Parse(parts[4]) * 256 + int.Parse(parts[5]));
                                    if (passive != null)
                                        passive.Stop();
                                    // PORT replaces any earlier PASV, so STOR connects out to the
                                    // client instead of waiting for it.
                                    passive = null;
                                    writer.WriteLine("200 PORT command successful");
                                }
                                else if (command == "STOR" && (passive != null || active != null))
                                {
                                    // Reached only after a PASV or PORT. A STOR without either one
                                    // falls through to the 502 answer below.
                                    writer.WriteLine("150 Opening data connection");
                                    // GetFileName drops any directory part of the argument, so the
                                    // file lands directly in the user's root.
                                    string file = Path.Combine(root, Path.GetFileName(argument));
                                    // A fresh GUID name for each upload keeps concurrent uploads
                                    // into the same root from sharing a temporary file.
                                    string part = Path.Combine(root, Guid.NewGuid().ToString("N") + ".part");
                                    using (TcpClient data = passive != null ? passive.AcceptTcpClient() : new TcpClient(active.Address.ToString(), active.Port))
                                    using (FileStream output = File.Create(part))
                                    {
                                        // Copies until the client closes the data connection,
                                        // which is the only signal that the file has ended.
                                        data.GetStream().CopyTo(output);
                                    }
                                    if (passive != null)
                                        passive.Stop();
                                    // Data settings are cleared after each transfer, so every STOR
                                    // needs its own PASV or PORT.
                                    passive = null;
                                    active = null;
                                    // File.Move fails when the target exists, so an earlier file
                                    // with the same name is deleted first. File.Delete does
                                    // nothing when no such file exists.
                                    File.Delete(file);
                                    File.Move(part, file);
                                    writer.WriteLine("226 Transfer complete");
                                }
                                else if (command == "TYPE" || command == "NOOP")
                                {
                                    writer.WriteLine("200 OK");
                                }
                                else
                                {
                                    writer.WriteLine("502 Command not implemented");
                                }
                                break;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Any failure, including a malformed PORT or no free passive port, is logged
                    // here and ends the session.
                    LogHelper.WriteException("FTPServer.Session", e);
                }
                finally
                {
                    // Frees a passive port that was left open by a PASV that no STOR used.
                    if (passive != null)
                        passive.Stop();
                }
            }
        }

        private TcpListener OpenPassive()
        {
            // Each port in the range is tried at most once: with Min 50000 and Max 50002 the span
            // is 3.
            int span = GarvarenFtpServer.MaxPassvPort - GarvarenFtpServer.MinPassvPort + 1;
            for (int i = 0; i < span; i++)
            {
                // Increment returns the new value, so subtracting one gives the port this call
                // owns. Successive calls get 50000, 50001 and then 50002.
                int port = Interlocked.Increment(ref _nextPassivePort) - 1;
                if (port > GarvarenFtpServer.MaxPassvPort)
                {
                    // Past the top of the range the counter wraps: a call that draws 50003 takes
                    // 50000, and the next call starts at 50001.
                    Interlocked.Exchange(ref _nextPassivePort, GarvarenFtpServer.MinPassvPort + 1);
                    port = GarvarenFtpServer.MinPassvPort;
                }
                try
                {
                    // A port that is already bound throws SocketException, and the loop moves on
                    // to the next port.
                    TcpListener listener = new TcpListener(IPAddress.Any, port);
                    listener.Start();
                    return listener;
                }
                catch (SocketException)
                {
                }
            }
            // Reached when every port in the range failed to bind. Session's catch logs this and
            // ends that session.
            throw new IOException("No passive port is free between " + GarvarenFtpServer.MinPassvPort + " and " + GarvarenFtpServer.MaxPassvPort + ".");
        }
    }
}
