/*
 * Accepts TCP connections on a background thread and serves each one on the thread pool. One
 * connection carries one job: the byte count in each subcommand line decides how much is read, and
 * the files are collected in an LpdJob that is submitted only if it reports complete. Start must
 * run before the accept thread uses the listener. Stop ends the loop by closing the listener,
 * which makes the pending accept throw.
 */
using CSR.Logs;
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GalbeNex.LPDService
{
    /// <summary>
    /// The smallest LPD listener (RFC 1179) for the service: it takes the "receive a printer job"
    /// command (02 queue LF) with its control file (sub-command 02) and data files (sub-command 03),
    /// acknowledges each with a zero byte, and hands the finished job to LpdJob. Other commands are
    /// answered with a non-zero byte.
    /// </summary>
    public class LpdServer
    {
        private readonly int port;
        private TcpListener listener;
        /// <summary>
        /// Volatile so the accept thread sees Stop's write without a lock.
        /// </summary>
        private volatile bool running;

        public LpdServer(int port)
        {
            this.port = port;
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            running = true;
            new Thread(AcceptLoop) { IsBackground = true, Name = "LPD accept" }.Start();
            LogUtils.Debug("【LPD】listening on port " + port, true);
        }

        public void Stop()
        {
            running = false;
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
        }

        private void AcceptLoop()
        {
            while (running)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // After Stop closes the listener, the blocked accept throws and the thread
                    // ends here; any other accept error also ends the loop.
                    return;
                }
                // Serving off the accept thread keeps a slow client from holding up the next
                // accept.
                ThreadPool.QueueUserWorkItem(o => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    // Each read waits at most 60 s. A timeout throws, is logged by the catch
                    // below, and closes the connection without submitting the job.
                    stream.ReadTimeout = 60000;
                    string line = ReadLine(stream);
                    // Anything other than a line starting with byte 02, including a connection
                    // that closes at once, is answered with 1 and closed.
                    if (line == null || line.Length < 1 || line[0] != '\x02')
                    {
                        stream.WriteByte(1);
                        return;
                    }
                    // The trimmed rest of the line is the queue name; the client's IP address is
                    // stored with the job.
                    var job = new LpdJob(line.Substring(1).Trim(), ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString());
                    stream.WriteByte(0);
                    // An empty line or the end of the stream ends the subcommand loop.
                    while ((line = ReadLine(stream)) != null && line.Length > 0)
                    {
                        char sub = line[0];
                        if (sub == '\x01')
                        {
                            // Abort job: drop what was received.
                            job = null;
                            break;
                        }
                        if (sub != '\x02' && sub != '\x03')
                        {
                            stream.WriteByte(1);
                            continue;
                        }
                        // The header is a byte count, a space, then a file name. For example "1234
                        // name" gives a count of 1234 and the name "name".
                        string[] parts = line.Substring(1).Split(new[] { ' ' }, 2);
                        long count;
                        // A bad header is refused with 1, but the connection stays open for the
                        // client's next subcommand.
                        if (parts.Length != 2 || !long.TryParse(parts[0], out count) || count < 0)
                        {
                            stream.WriteByte(1);
                            continue;
                        }
                        stream.WriteByte(0);
                        byte[] data = ReadBytes(stream, count);
                        // A short read, or any byte other than 0 after the file, discards the
                        // whole job.
                        int end = stream.ReadByte(); // the zero byte closing the file
                        if (data == null || end != 0)
                        {
                            job = null;
                            break;
                        }
                        // The control file is decoded as ASCII; data files keep their raw bytes
                        // and their name.
                        if (sub == '\x02')
                            job.ControlFile = Encoding.ASCII.GetString(data);
                        else
                            job.AddDataFile(parts[1], data);
                        stream.WriteByte(0);
                    }
                    // Aborted, broken or incomplete jobs are dropped without a reply.
                    if (job != null && job.IsComplete)
                        job.Submit();
                }
                catch (Exception ex)
                {
                    LogUtils.Error("【LPD】", ex, true);
                }
            }
        }

        /// <summary>
        /// Reads one byte at a time up to LF, turning each byte into the char with the same code;
        /// the LF is not returned. At the end of the stream a partial line is returned, and an
        /// empty one gives null.
        /// </summary>
        private static string ReadLine(Stream stream)
        {
            var sb = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (b == '\n')
                    return sb.ToString();
                sb.Append((char)b);
            }
            return sb.Length > 0 ? sb.ToString() : null;
        }

        /// <summary>
        /// Fills the buffer in reads of at most 64 KiB and returns null if the stream ends first.
        /// The whole file is held in memory.
        /// </summary>
        private static byte[] ReadBytes(Stream stream, long count)
        {
            byte[] data = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                int n = stream.Read(data, offset, (int)Math.Min(count - offset, 65536));
                if (n <= 0)
                    return null;
                offset += n;
            }
            return data;
        }
    }
}
