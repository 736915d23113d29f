/*
 * Plays the server side of one SMTP session on a background task. It accepts a single connection
 * from the listener the test opened, greets it and replies to each command. Every line received is
 * recorded, message body included, until QUIT or until the client closes. The task's result is
 * that record, so a test sends its mail and then awaits the task to see the dialogue.
 */
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Tests.Shared
{
    /// <summary>
    /// The SMTP server a test's mail is sent to, on a listener the test opened on 127.0.0.1.
    /// Linked into the test projects with &lt;Compile Include="../Shared/SmtpListener.cs" /&gt;.
    /// </summary>
    public static class SmtpListener
    {
        /// <summary>A one-message SMTP listener: greets, accepts one mail, returns the dialogue.</summary>
        public static Task<string> ListenOnce(TcpListener listener)
        {
            return Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    // ASCII in both directions with CRLF line ends, as SMTP uses; AutoFlush sends
                    // each reply at once so the client never waits on a buffered line.
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    var log = new StringBuilder();
                    writer.WriteLine("220 127.0.0.1 ready");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        log.AppendLine(line);
                        // Only the first four characters are compared, upper-cased, so "ehlo host"
                        // and "EHLO" match alike; a shorter line is compared whole.
                        string verb = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                        if (verb == "EHLO" || verb == "HELO") writer.WriteLine("250 127.0.0.1");
                        else if (verb == "DATA")
                        {
                            writer.WriteLine("354 go ahead");
                            // Body lines are logged until the lone "." that ends DATA; that dot
                            // itself is not logged, and a closed connection also ends the body.
                            while ((line = reader.ReadLine()) != null && line != ".")
                            {
                                log.AppendLine(line);
                            }
                            writer.WriteLine("250 queued");
                        }
                        else if (verb == "QUIT")
                        {
                            writer.WriteLine("221 bye");
                            // QUIT ends the loop after the 221 reply; the using blocks then close
                            // the connection and the log becomes the task's result.
                            break;
                        }
                        else writer.WriteLine("250 ok");
                    }
                    return log.ToString();
                }
            });
        }
    }
}
