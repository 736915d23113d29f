/*
 * Exposes HTTP endpoints for a printer-side login flow. Card, verification-code and account logins
 * are each passed to QualetiaServer, and the LoginCodeDto it returns is sent back as UTF-8 JSON
 * through ResultFormat. QrCode looks up the terminal by IP, asks QualetiaServer for a login QR
 * payload and returns the rendered code as a JPEG image. CodeCallback receives the scan result
 * posted back and forwards the raw body to QualetiaServer.QrCodeCallback. Failures are reported in
 * the JSON Code and Msg fields, because every response here is built with the default 200 status.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using AppCommLib;
using TORTALIN.DradevioMFP;
using static TORTALIN.DradevioMFP.RemoteService;
using Newtonsoft.Json;
using CSR.Logs;
using GARVAREN.Entity;
using ThoughtWorks.QRCode.Codec;

namespace GalbeNex.SDK.DradevioMFP
{
    public class LoginController : ApiController
    {
        [HttpPost]
        public Task<HttpResponseMessage> CodeCallback()
        {
            // The body is read by blocking on .Result, and the raw string is logged and forwarded
            // without being parsed here.
            var str = Request.Content.ReadAsStringAsync().Result;
            LogUtils.Debug("【CodeCallback】 info: " + str, true);

            QualetiaServer.QrCodeCallback(str);

            // The reply is always a fixed code 0 JSON, whatever QrCodeCallback did with the
            // payload.
            return Task.FromResult(new HttpResponseMessage
            {
                Content =
                    new StringContent("{\"code\":0,\"msg\":\"\"}", System.Text.Encoding.GetEncoding("UTF-8"), "application/json")
            });
        }

        /// <summary>
        /// 使用卡号登录
        /// </summary>
        [HttpGet]
        public HttpResponseMessage CardRegister(string ip, string cardId)
        {
            var dto = QualetiaServer.CardRegister(ip, cardId);
            return ResultFormat(dto);
        }

        /// <summary>
        /// 输入验证码登入
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        [HttpPost]
        public HttpResponseMessage CodeRegister([FromBody] CodeRegisterDto dto)
        {
            var result = QualetiaServer.CodeRegister(dto);
            return ResultFormat(result);
        }

        /// <summary>
        /// 使用登入账号密码登入
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        [HttpPost]
        public HttpResponseMessage UserLogin([FromBody] CodeRegisterDto dto)
        {
            var result = QualetiaServer.UserLogin(dto);
            return ResultFormat(result);
        }

        [HttpGet]
        public HttpResponseMessage QrCode(string ip)
        {
            var result = new LoginCodeDto();
            S_TerminalDevice terminalDevice = MfpService.GetTerminalDevice(ip);
            if (terminalDevice == null)
            {
                result.Code = 1;
                result.Msg = "未找到打印机";
                return ResultFormat(result);
            }

            // The second argument is the brand and device id joined by a hyphen, so brand X and id
            // 12 give "X-12".
            var qrCodeInfo = QualetiaServer.GetQrCode(terminalDevice.Ip, string.Format("{0}-{1}", terminalDevice.Brand, terminalDevice.Id));
            if (qrCodeInfo == null)
            {
                result.Code = 1;
                result.Msg = "获取二维码错误";
                return ResultFormat(result);
            }

            // Byte mode encodes the URL as raw bytes, and error correction level M lets a standard
            // reader recover about 15% of damaged modules.
            var encoder = new QRCodeEncoder
            {
                QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE,
                QRCodeScale = 5,
                QRCodeVersion = 0,
                QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M
            };

            //生成二维码图片
            var bitmap = encoder.Encode(qrCodeInfo.QrCodeUrl);
            var memoryStream = new System.IO.MemoryStream();
            bitmap.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Jpeg);

            // The JPEG is copied out of the stream after rewinding to position 0, and stream and
            // bitmap are released before the response is built, so only the byte copy is sent.
            byte[] bytes = new byte[memoryStream.Length];
            memoryStream.Position = 0;
            memoryStream.Read(bytes, 0, (int)memoryStream.Length);
            memoryStream.Close();
            bitmap.Dispose();

            var response = new HttpResponseMessage(HttpStatusCode.OK);
            response.Content = new ByteArrayContent(bytes);
            response.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("image/jpeg");
            return response;
        }

        /// <summary>
        /// Shared by every JSON endpoint: it serializes Code, Msg and Data with Newtonsoft and
        /// leaves the status at 200.
        /// </summary>
        private HttpResponseMessage ResultFormat(LoginCodeDto dto)
        {
            return new HttpResponseMessage
            {
                Content =
                    new StringContent(JsonConvert.SerializeObject(dto), System.Text.Encoding.GetEncoding("UTF-8"), "application/json")
            };
        }
    }

    public class LoginCodeDto
    {
        public int Code { get; set; }

        public string Msg { get; set; }

        public string Data { get; set; }
    }
}
