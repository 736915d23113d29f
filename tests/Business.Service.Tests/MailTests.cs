/*
 * Each test stands up a loopback endpoint, either a raw TCP listener read through SmtpListener or
 * an HttpListener answering an EWS CreateItem, stores mail settings, calls SendEmailBll.Send and
 * inspects what arrived. The SMTP test saves settings through SysConfigBll.UpdateEmail as the
 * portal does, the others write SysConfig keys directly with TestData.SetConfig. The last test
 * only checks the return value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GalbeNex.Business.Enums;
using GalbeNex.Business.WinService;
using Xunit;
using Tests.Shared;

namespace Business.Service.Tests
{
    /// <summary>
    /// SendEmailBll sends a notification with the mail settings kept in the SysConfig table
    /// (type Email): over SMTP, or over EWS when the server address names Exchange, to a listener
    /// on 127.0.0.1.
    /// </summary>
    [Collection("BusinessDb")]
    public class MailTests
    {
        private static string Subject(string dialogue)
        {
            // Multiline lets ^ and $ match the first Subject header line of the transcript; Trim
            // drops the carriage return left before the line feed.
            string subject = Regex.Match(dialogue, @"^Subject: (.*)$", RegexOptions.Multiline).Groups[1].Value.Trim();
            Match encoded = Regex.Match(subject, @"^=\?utf-8\?B\?(.*)\?=$", RegexOptions.IgnoreCase);
            // A subject sent as one B-encoded UTF-8 word is decoded: =?utf-8?B?QUQgc3luYw==?=
            // gives AD sync; any other subject is returned as read.
            return encoded.Success ? Encoding.UTF8.GetString(Convert.FromBase64String(encoded.Groups[1].Value)) : subject;
        }

        [Fact]
        public void NotificationReachesTheSmtpServer()
        {
            // Port 0 lets the system choose a free port, read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                // Saved as the portal saves them, through the hub (095 SysConfigBll.UpdateEmail).
                GalbeNex.Business.Bll.SysConfigBll.Instance.UpdateEmail(new GalbeNex.Business.DTO.EmailModel
                {
                    Account = "notify", EmailAddress = "notify@example.test", Password = "secret",
                    ServerAddress = "127.0.0.1", Port = port, IsSSL = false
                });
                // Started before Send so the connection has a reader; the task yields the
                // transcript searched below.
                Task<string> received = SmtpListener.ListenOnce(listener);

                // The recipients are separated by semicolons, with a trailing one; the asserts
                // expect one RCPT TO for each named address.
                Assert.True(SendEmailBll.Instance.Send("admin@example.test;ops@example.test;", null, "AD sync", "done"));

                // A missing connection fails the test after 30 seconds instead of blocking it.
                Assert.True(received.Wait(30000));
                string dialogue = received.Result;
                Assert.Contains("MAIL FROM:<notify@example.test>", dialogue);
                Assert.Contains("RCPT TO:<admin@example.test>", dialogue);
                Assert.Contains("RCPT TO:<ops@example.test>", dialogue);
                Assert.Equal("AD sync", Subject(dialogue));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void ExchangeAddressSendsThroughEws()
        {
            // HttpListener needs a concrete port, so a TcpListener on port 0 picks a free one and
            // is stopped before HttpListener binds it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            // HttpListener prefixes must end with a slash.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            try
            {
                // Written as key and value pairs; the server address is an HTTP URL whose path
                // names Exchange, which the summary says switches Send to EWS.
                TestData.SetConfig(SysConfigType.Business_Email.GetValue(),
                    EmailProperty.Account.ToString(), "notify",
                    EmailProperty.EmailAddress.ToString(), "notify@example.test",
                    EmailProperty.Password.ToString(), "secret",
                    EmailProperty.ServerAddress.ToString(), "http://127.0.0.1:" + port + "/exchange/EWS/Exchange.asmx",
                    EmailProperty.Port.ToString(), "0",
                    EmailProperty.IsSSL.ToString(), "0");
                Task<string> received = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    string request = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    // A minimal CreateItem reply with ResponseClass Success and NoError, the
                    // answer after which the assert below expects Send to return true.
                    byte[] answer = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><m:CreateItemResponse xmlns:m=\"http://schemas.microsoft.com/exchange/services/2006/messages\"><m:ResponseMessages><m:CreateItemResponseMessage ResponseClass=\"Success\"><m:ResponseCode>NoError</m:ResponseCode><m:Items /></m:CreateItemResponseMessage></m:ResponseMessages></m:CreateItemResponse></s:Body></s:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(answer, 0, answer.Length);
                    context.Response.Close();
                    // The path comes first, on its own line, so StartsWith checks the URL and
                    // Contains checks the SOAP body.
                    return context.Request.Url.AbsolutePath + "\n" + request;
                });

                Assert.True(SendEmailBll.Instance.Send("admin@example.test", null, "AD sync", "done"));

                Assert.True(received.Wait(30000));
                Assert.StartsWith("/exchange/EWS/Exchange.asmx", received.Result);
                // SendOnly is the EWS disposition that sends the message without saving a copy.
                Assert.Contains("MessageDisposition=\"SendOnly\"", received.Result);
                Assert.Contains("<t:EmailAddress>admin@example.test</t:EmailAddress>", received.Result);
                Assert.Contains("<t:Subject>AD sync</t:Subject>", received.Result);
            }
            finally
            {
                listener.Close();
            }
        }

        [Fact]
        public void NothingIsSentWithoutAServer()
        {
            // Only the server address is written, as empty, and Send must return false.
            TestData.SetConfig(SysConfigType.Business_Email.GetValue(), EmailProperty.ServerAddress.ToString(), "");
            Assert.False(SendEmailBll.Instance.Send("admin@example.test", null, "AD sync", "done"));
        }
    }
}
