// Stand-in for the LumiSoft.Net mail library (not served): one SMTP conversation (RFC 5321: HELO/EHLO,
// MAIL FROM, RCPT TO, DATA, RSET, NOOP, QUIT) raising the events the caller handles.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace LumiSoft.Net.SMTP.Server
{
    public class SMTP_Session
    {
        private readonly SMTP_Server m_pServer;
        private readonly TcpClient m_pClient;
        private readonly NetworkStream m_pStream;
        private bool m_SessionRejected;
        private string m_EhloHost;
        private string m_MailFrom;
        private readonly List<string> m_pTo = new List<string>();

        internal SMTP_Session(SMTP_Server server, TcpClient client)
        {
            m_pServer = server;
            m_pClient = client;
            m_pStream = client.GetStream();
            m_pStream.ReadTimeout = 300000;
            ID = Guid.NewGuid().ToString();
            Tags = new Dictionary<string, object>();
            RemoteEndPoint = (IPEndPoint)client.Client.RemoteEndPoint;
        }

        public string ID { get; private set; }
        public Dictionary<string, object> Tags { get; private set; }
        public IPEndPoint RemoteEndPoint { get; private set; }

        public event EventHandler<SMTP_e_Started> Started;
        public event EventHandler<SMTP_e_Ehlo> Ehlo;
        public event EventHandler<SMTP_e_MailFrom> MailFrom;
        public event EventHandler<SMTP_e_RcptTo> RcptTo;
        public event EventHandler<SMTP_e_Message> GetMessageStream;
        public event EventHandler MessageStoringCanceled;
        public event EventHandler<SMTP_e_MessageStored> MessageStoringCompleted;

        internal void Run()
        {
            var started = new SMTP_e_Started(new SMTP_Reply(220, "<" + Dns.GetHostName() + "> Simple Mail Transfer Service Ready."));
            if (Started != null)
                Started(this, started);
            WriteReply(started.Reply);
            if (started.Reply.ReplyCode >= 300)
                m_SessionRejected = true;

            while (true)
            {
                string line = ReadLine();
                if (line == null)
                    return;
                m_pServer.Log(this, "<<< " + line);
                string cmd = line, args = "";
                int sp = line.IndexOf(' ');
                if (sp > 0)
                {
                    cmd = line.Substring(0, sp);
                    args = line.Substring(sp + 1).Trim();
                }
                cmd = cmd.ToUpperInvariant();

                if (cmd == "QUIT")
                {
                    WriteLine("221 <" + Dns.GetHostName() + "> Service closing transmission channel.");
                    return;
                }
                if (m_SessionRejected)
                {
                    WriteLine("503 Bad sequence of commands: Session rejected.");
                    continue;
                }
                switch (cmd)
                {
                    case "EHLO": DoEhlo(args, true); break;
                    case "HELO": DoEhlo(args, false); break;
                    case "MAIL": DoMail(args); break;
                    case "RCPT": DoRcpt(args); break;
                    case "DATA": DoData(); break;
                    case "RSET": Reset(); WriteLine("250 OK."); break;
                    case "NOOP": WriteLine("250 OK."); break;
                    default: WriteLine("500 Error: command '" + cmd + "' not recognized."); break;
                }
            }
        }

        internal void Disconnect()
        {
            try { m_pClient.Close(); } catch { }
        }

        private void Reset()
        {
            m_MailFrom = null;
            m_pTo.Clear();
        }

        private void DoEhlo(string args, bool ehlo)
        {
            if (string.IsNullOrEmpty(args))
            {
                WriteLine("501 Syntax error, syntax: \"" + (ehlo ? "EHLO" : "HELO") + "\" SP hostname CRLF");
                return;
            }
            var e = new SMTP_e_Ehlo(new SMTP_Reply(250, Dns.GetHostName()));
            if (Ehlo != null)
                Ehlo(this, e);
            if (e.Reply.ReplyCode >= 300)
            {
                WriteReply(e.Reply);
                return;
            }
            Reset();
            m_EhloHost = args;
            if (!ehlo)
            {
                WriteReply(e.Reply);
                return;
            }
            var lines = new List<string> { e.Reply.ReplyLines[0] };
            foreach (string ext in m_pServer.ServiceExtentions ?? new string[0])
            {
                // Offered only where this listener carries them out: no TLS certificate is bound
                // and BDAT is not taken, so STARTTLS, CHUNKING and BINARYMIME are left out.
                if (ext == SMTP_ServiceExtensions.STARTTLS || ext == SMTP_ServiceExtensions.CHUNKING || ext == SMTP_ServiceExtensions.BINARYMIME)
                    continue;
                lines.Add(ext == SMTP_ServiceExtensions.SIZE && m_pServer.MaxMessageSize > 0 ? ext + " " + m_pServer.MaxMessageSize : ext);
            }
            var sb = new StringBuilder();
            for (int i = 0; i < lines.Count; i++)
                sb.Append(e.Reply.ReplyCode).Append(i < lines.Count - 1 ? "-" : " ").Append(lines[i]).Append("\r\n");
            Write(sb.ToString());
        }

        private static string ParsePath(string args, string prefix, out string rest)
        {
            rest = "";
            if (!args.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                return null;
            string s = args.Substring(prefix.Length).Trim();
            if (!s.StartsWith("<"))
                return null;
            int end = s.IndexOf('>');
            if (end < 0)
                return null;
            rest = s.Substring(end + 1).Trim();
            return s.Substring(1, end - 1);
        }

        private void DoMail(string args)
        {
            if (string.IsNullOrEmpty(m_EhloHost))
            {
                WriteLine("503 Bad sequence of commands: send EHLO/HELO first.");
                return;
            }
            if (m_MailFrom != null)
            {
                WriteLine("503 Bad sequence of commands: nested MAIL command.");
                return;
            }
            string rest;
            string from = ParsePath(args, "FROM:", out rest);
            if (from == null)
            {
                WriteLine("501 Syntax error, syntax: \"MAIL FROM:\" \"<\" address \">\" / \"<>\" [SP Mail-parameters] CRLF");
                return;
            }
            foreach (string param in rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                long size;
                if (param.StartsWith("SIZE=", StringComparison.OrdinalIgnoreCase) && long.TryParse(param.Substring(5), out size)
                    && m_pServer.MaxMessageSize > 0 && size > m_pServer.MaxMessageSize)
                {
                    WriteLine("552 Message exceeds fixed maximum message size.");
                    return;
                }
            }
            var e = new SMTP_e_MailFrom(new SMTP_Reply(250, "OK."));
            if (MailFrom != null)
                MailFrom(this, e);
            if (e.Reply.ReplyCode < 300)
                m_MailFrom = from;
            WriteReply(e.Reply);
        }

        private void DoRcpt(string args)
        {
            if (m_MailFrom == null)
            {
                WriteLine("503 Bad sequence of commands: send MAIL FROM: first.");
                return;
            }
            string rest;
            string to = ParsePath(args, "TO:", out rest);
            if (string.IsNullOrEmpty(to))
            {
                WriteLine("501 Syntax error, syntax: \"RCPT TO:\" \"<\" address \">\" [SP Rcpt-parameters] CRLF");
                return;
            }
            var e = new SMTP_e_RcptTo(new SMTP_Reply(250, "OK."));
            if (RcptTo != null)
                RcptTo(this, e);
            if (e.Reply.ReplyCode < 300 && !m_pTo.Contains(to))
                m_pTo.Add(to);
            WriteReply(e.Reply);
        }

        private void DoData()
        {
            if (m_MailFrom == null || m_pTo.Count == 0)
            {
                WriteLine(m_MailFrom == null ? "503 Bad sequence of commands: send MAIL FROM: first." : "554 no valid recipients given.");
                return;
            }
            var msgEvent = new SMTP_e_Message(this);
            if (GetMessageStream != null)
                GetMessageStream(this, msgEvent);
            Stream stream = msgEvent.Stream ?? new MemoryStream();

            WriteLine("354 Start mail input; end with <CRLF>.<CRLF>");
            long total = 0;
            bool tooBig = false;
            while (true)
            {
                byte[] line = ReadLineBytes();
                if (line == null)
                {
                    OnCanceled(stream);
                    throw new IOException("Connection closed during DATA.");
                }
                if (line.Length == 3 && line[0] == (byte)'.' && line[1] == (byte)'\r' && line[2] == (byte)'\n')
                    break;
                int offset = line.Length > 0 && line[0] == (byte)'.' ? 1 : 0;
                total += line.Length - offset;
                if (m_pServer.MaxMessageSize > 0 && total > m_pServer.MaxMessageSize)
                    tooBig = true;
                if (!tooBig)
                    stream.Write(line, offset, line.Length - offset);
            }
            if (tooBig)
            {
                OnCanceled(stream);
                WriteLine("552 Requested mail action aborted: exceeded storage allocation.");
            }
            else
            {
                var stored = new SMTP_e_MessageStored(stream, new SMTP_Reply(250, "DATA completed."));
                if (MessageStoringCompleted != null)
                    MessageStoringCompleted(this, stored);
                WriteReply(stored.Reply);
            }
            Reset();
        }

        private void OnCanceled(Stream stream)
        {
            if (MessageStoringCanceled != null)
                MessageStoringCanceled(this, EventArgs.Empty);
            else
                stream.Dispose();
        }

        private byte[] ReadLineBytes()
        {
            var buffer = new MemoryStream();
            while (true)
            {
                int b;
                try { b = m_pStream.ReadByte(); }
                catch (IOException) { return null; }
                catch (ObjectDisposedException) { return null; }
                if (b < 0)
                    return buffer.Length > 0 ? buffer.ToArray() : null;
                buffer.WriteByte((byte)b);
                if (b == '\n')
                    return buffer.ToArray();
            }
        }

        private string ReadLine()
        {
            byte[] line = ReadLineBytes();
            if (line == null)
                return null;
            return Encoding.UTF8.GetString(line).TrimEnd('\r', '\n');
        }

        private void WriteReply(SMTP_Reply reply)
        {
            Write(reply.ToString());
        }

        private void WriteLine(string line)
        {
            Write(line + "\r\n");
        }

        private void Write(string text)
        {
            m_pServer.Log(this, ">>> " + text.TrimEnd());
            byte[] data = Encoding.UTF8.GetBytes(text);
            m_pStream.Write(data, 0, data.Length);
            m_pStream.Flush();
        }
    }
}
