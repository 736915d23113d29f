/*
 * Holds one client connection's identity, the state of an in-progress file (path, length, open
 * stream) and the callbacks the owner supplies for sending and closing. Send encrypts the buffer
 * before passing it on, and does nothing when no send callback is set. CloseFile resets only the
 * file state. Dispose also clears the identity and both callbacks, so later Send or CloseClient
 * calls do nothing.
 */
using System;
using System.IO;

namespace GalbeNex.OCRService
{
    public class UserInfo : IDisposable
    {
        public Action CloseClientCallback;

        public Func<byte[], bool> SendCallback;

        public int Id { get; set; }

        public string Account { get; set; }

        public string SessionId { get; set; }

        public string ClientAddress { get; set; }

        public string FilePath { get; set; }

        public long FileLength { get; set; }

        public FileStream FileStream { get; set; }

        public void CloseFile()
        {
            if (FileStream != null)
            {
                try
                {
                    // Errors while disposing are swallowed so that the fields below are always
                    // reset.
                    FileStream.Dispose();
                }
                catch
                {

                }
            }
            FilePath = null;
            FileStream = null;
            FileLength = 0;
        }

        public void CloseClient()
        {
            if (CloseClientCallback != null)
                CloseClientCallback();
        }

        public void Send(byte[] buffer)
        {
            if (SendCallback != null)
            {
                // Outgoing data is always encrypted before the callback runs. The callback's
                // boolean result is ignored.
                buffer = EncryptUtils.Encrypt(buffer);
                SendCallback(buffer);
            }
        }

        public void Dispose()
        {
            CloseFile();
            Id = 0;
            Account = null;
            SessionId = null;
            CloseClientCallback = null;
            SendCallback = null;
        }
    }
}
