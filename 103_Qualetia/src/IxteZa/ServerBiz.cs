/*
 * Talks to a print-management server in one of two wire formats, chosen per instance by isLinux.
 * In Linux mode, requests go as JSON to addresses built by GetUrl on the configured port,
 * authorized with a bearer token that the constructor fetches once. In Windows mode, each request
 * body is JSON encrypted with DesKey and sent as a multipart part named "data" over plain HTTP to
 * port 5002, and each reply is decrypted before it is parsed into a ResultModel. Windows-mode
 * login and user lookup try every domain from getDomainList in turn, and Windows uploads go
 * straight to the first print server that answers on port 5555. The static members at the end hold
 * the chosen server and mode, and build a fresh instance each time a call goes through Client.
 */
using Afx.Zb.Common;
using Qualetia.Client.Common;
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Http;
using System.Net;
using System.Net.Http.Headers;
using System.IO;
using System.Net.Sockets;

namespace IxteZa
{
    public class ServerBiz
    {
        /// <summary>
        /// Host or IP of the server; in Windows mode it is also passed to isConnectedServer, which
        /// needs a literal IPv4 address.
        /// </summary>
        private string _serverAddr;

        /// <summary>
        /// Bearer token set by GetToken; it stays null when the token request fails or the reply
        /// has no access_token, and it is never set in Windows mode.
        /// </summary>
        private string _token;

        /// <summary>
        /// Port used only by the Linux-mode URLs from GetUrl; the constructor always overwrites the
        /// 5000 default, and Windows-mode calls use fixed ports instead.
        /// </summary>
        private int _port = 5000;

        /// <summary>
        /// Read only by GetUrl to pick https or http; Windows-mode URLs are always http.
        /// </summary>
        private bool _isSSL = true;

        /// <summary>
        /// Selects the protocol in every method that branches on it: token-authorized JSON when
        /// true, DES-encrypted multipart on port 5002 when false.
        /// </summary>
        private bool _isLinux = true;

        /// <summary>
        /// Key given to DESUtils both to encrypt each Windows-mode request body and to decrypt each
        /// reply, so the server side has to use the same key.
        /// </summary>
        internal static string DesKey = "<DESKEY>";

        /// <summary>
        /// In Linux mode the constructor blocks on a token request; a failed request does not
        /// throw, it leaves _token null, which IsServerConnected then reports as not connected.
        /// </summary>
        public ServerBiz(string sServerAddr, int iPort, bool isSSL = true, bool isLinux = true)
        {
            _serverAddr = sServerAddr;
            _port = iPort;
            _isSSL = isSSL;
            _isLinux = isLinux;
            if(_isLinux)
            {
                GetToken();
            }            
        }

        /// <summary>
        /// 检查服务器连通性
        /// </summary>
        /// <returns></returns>
        public bool IsServerConnected()
        {
            // No new request is made here: in Linux mode the answer reflects only whether the
            // token fetch in the constructor succeeded.
            if (_isLinux)
            {
                return !string.IsNullOrEmpty(_token);
            }
            else
            {
                // Windows mode probes a TCP connection to port 5002 with a one-second limit, so
                // _serverAddr must parse as an IP address.
                return isConnectedServer(_serverAddr, 5002);
            }
        }

        private string GetUrl(string s)
        {
            string httpType = "https";
            if(_isSSL)
            {
                httpType = "https";
            }
            else
            {
                httpType = "http";
            }
            return string.Format("{0}://{1}:{2}{3}",httpType, _serverAddr,_port, s);
        }

        /// <summary>
        /// Adds an Authorization header of "Bearer " plus the token from the constructor and
        /// returns the raw response string for the caller to deserialize.
        /// </summary>
        private string Post2Server(string url,string json)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("Authorization", "Bearer " + _token);
            return HttpClientUtil.Instance.PostRestApi(url, json, null,d);
        }

        /// <summary>
        /// Requests a client-credentials token and stores its access_token in _token; any
        /// exception, whether from the request, the parse or a missing Data, is swallowed so
        /// construction does not fail here.
        /// </summary>
        private void GetToken()
        {
            try
            {
                string url = GetUrl("/IdSrv4/Token/GenerateToken");
                TokenRequestParameters ps = new TokenRequestParameters()
                {
                     GrantType ="client_credentials",
                      ClientId ="DriveClient",
                       ClientSecret = "<client-secret>"
                };
                var s = HttpClientUtil.Instance.PostRestApi(url,JsonStringUtil.Serialize(ps));
                ResultModel<Dictionary<string, string>> result = JsonStringUtil.Deserialize< ResultModel<Dictionary<string, string>>>(s);
                // TryGetValue writes null into _token when the key is absent, so a reply without
                // access_token reads as not connected.
                result.Data.TryGetValue("access_token", out _token);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 获得DOC ID
        /// </summary>
        /// <returns></returns>
        public long CreateDocId()
        {
            // Posts an empty body with the bearer token; the new id is the Data of the Response.
            string url = GetUrl("/DriveClient/Document/CreateDocId");
            var doc = Post2Server(url,"");
            return JsonStringUtil.Deserialize<Response<long>>(doc).Data;
        }

        /// <summary>
        /// linux login
        /// </summary>
        /// <param name="sAccount"></param>
        /// <param name="sPwd"></param>
        /// <param name="sDomain"></param>
        /// <returns></returns>
        public UserDto Login(string sAccount, string sPwd, string sDomain)
        {
            string url;
            UserDto u;
            // Linux mode posts account and password to User/Login and returns the reply's Data.
            // Windows mode returns a UserDto whose Id comes from VerifyAccount, which is 0 when no
            // domain accepted the password, so that branch never returns null.
            if (_isLinux)
            {
                url = GetUrl("/DriveClient/User/Login");
                u = new UserDto();
                u.Account=sAccount;
                u.Password =sPwd;
                var result = Post2Server(url, JsonStringUtil.Serialize(u));
                return JsonStringUtil.Deserialize<Response<UserDto>>(result).Data;
            }
            else
            {
                var userid = VerifyAccount(_serverAddr, sAccount, sPwd);
                return new UserDto() { Id = userid};
            }
        }
        /// <summary>
        /// linux login by account
        /// </summary>
        /// <param name="sAccount"></param>
        /// <param name="sDomain"></param>
        /// <returns></returns>
        public UserDto LoginByAccount(string sAccount, string sDomain)
        {
            string url;
            UserDto u;
            // Linux mode sends only the account, with no password, and returns the reply's Data.
            if (_isLinux)
            {
                url = GetUrl("/DriveClient/User/LoginByAccount");
                u = new UserDto();
                u.Account = sAccount;
                var result = Post2Server(url, JsonStringUtil.Serialize(u));
                return JsonStringUtil.Deserialize<Response<UserDto>>(result).Data;
            }
            else
            {
                var id = getUserIDbyName(_serverAddr, sAccount);
                // A user is returned only for a positive id; the 0 that getUserIDbyName gives when
                // nothing matched falls through to null.
                if (id > 0)
                    return new UserDto() { Id = id };
            }
            return null;
        }

        public bool UpLoadFile_unuse(string sFilePath, string sFileName)
        {
            LoggerUtil.logInfo("upload file :" + sFilePath);
            string url = GetUrl("/DriveClient/JobFile/UploadJobFile");
            WebClient web = new WebClient() { Proxy =null,Encoding = System.Text.Encoding.UTF8 };
            byte[] bytes = web.UploadFile(url, "post", sFilePath);
            string responseResult = System.Text.Encoding.GetEncoding("UTF-8").GetString(bytes);
            LoggerUtil.logInfo("upload file response:" + responseResult);
            return true;
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool UpLoadFile(int userId, string filePath)
        {
            // userId is read only by the Windows branch; the Linux branch posts the file to
            // UploadJobFile with its own HttpClient rather than through Post2Server.
            if (_isLinux)
            {

                bool bok = false;
                LoggerUtil.logInfo("UploadFile debug info 0 ");
                string url = GetUrl("/DriveClient/JobFile/UploadJobFile");

                HttpClientHandler cb = new HttpClientHandler();

                using (var client = new HttpClient(cb))
                {
                    FileStream fs = File.Open(filePath, FileMode.Open, FileAccess.Read);
                    // fs.Length doubles as the copy buffer size, so the file is sent from a single
                    // buffer. StreamContent requires a positive size, so an empty file throws
                    // here, and files of 2 GiB or more overflow the int cast.
                    var fileContent = new StreamContent(fs, (int)fs.Length);
                    var fileName = Path.GetFileName(filePath);
                    // The part is named "file" and carries only the bare file name, so the server
                    // sees no local directory path.
                    fileContent.Headers.ContentDisposition =
                              new ContentDispositionHeaderValue("form-data")
                              {
                                  Name = "file",
                                  FileName = fileName
                              };
                    var formData = new MultipartFormDataContent();
                    formData.Add(fileContent);

                    // This blocking call sits before the try, so a transport failure such as an
                    // unreachable server reaches the caller; the try covers only reading the
                    // reply.
                    HttpResponseMessage res = client.PostAsync(url, formData).Result;
                    try
                    {
                        // True only for a success status; the reply body is only logged.
                        if (res.IsSuccessStatusCode)
                        {
                            string retString = res.Content.ReadAsStringAsync().Result;
                            LoggerUtil.logInfo("UploadFile rtn = " + retString);
                            bok = true;
                        }
                        else
                        {
                            LoggerUtil.logInfo("UploadFile Is not SuccessStatusCode!!!");
                        }
                    }
                    catch(Exception ex)
                    {
                        LoggerUtil.logInfo("UploadFile err = " + ex.Message);
                    }
                    finally
                    {
                        // Closes the file whether or not the reply could be read.
                        fs.Close();
                        client.Dispose();
                    }
                }

                return bok;
            }
            else
            {
                string printserverip = "";
                int printserverid = 0;
                // In Windows mode the server list depends on this user and on the local IP that
                // GetPrintServerList reports.
                var ps = GetPrintServerList(userId, _serverAddr);
                if (ps == null)
                {
                    LoggerUtil.logInfo("printserver list is null. quit !!!");
                    return false; 
                }
                // Servers are probed in list order on port 5555, each for up to one second, and
                // the first that accepts a connection wins. With three servers where only the
                // second answers, the loop spends up to a second on the first and stops at the
                // second.
                foreach (var p in ps)
                {
                    if (isConnectedServer(p.IpAddress, 5555))
                    {
                        printserverid = p.Id;
                        printserverip = p.IpAddress;
                        LoggerUtil.logInfo(string.Format("print server = {0},id = {1}", printserverip, printserverid));
                        break;
                    }
                }
                // An empty list, or no server answering, leaves the IP empty and the upload ends
                // here.
                if (string.IsNullOrEmpty(printserverip))
                {
                    LoggerUtil.logInfo("printserver is null. quit !!!");
                    return false;
                }

                // The file goes straight to the chosen print server, not to _serverAddr.
                if (!UploadFile(filePath, printserverip))
                {
                    LoggerUtil.logInfo("UploadFile failed. quit !!!");
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// 提交数据
        /// </summary>
        /// <param name="dco"></param>
        /// <returns></returns>
        public bool SubmitDoc(SubmitDocumentModel dco)
        {
            // Linux-mode submission with the bearer token; the reply is logged before its status
            // is checked.
            string url = GetUrl("/DriveClient/Document/Add");
            var str = Post2Server(url,JsonStringUtil.Serialize(dco));
            Response<string> r = JsonStringUtil.Deserialize<Response<string>>(str);
            LoggerUtil.logInfo("SubmitDocument return = " + str);
            // Status is a string in this reply type, and only "1" counts as success; any other
            // value gives false.
            if (r.Status == "1")
            {
                return true;
            }
            return false;
        }

        //检测是否打印服务器连通     
        public bool isConnectedServer(string serverIP, int port)
        {
            // IPAddress.Parse runs outside the try, so a host name or malformed address throws
            // FormatException to the caller instead of returning false.
            System.Net.IPEndPoint point = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(serverIP), port);
            bool IsConnected = false;
            try
            {
                using (System.Net.Sockets.Socket client = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp))
                {
                    // The connect is started asynchronously so the wait can be capped at 1000 ms;
                    // a server that has not answered in that time reads as not connected.
                    IAsyncResult result = client.BeginConnect(point, null, null);
                    result.AsyncWaitHandle.WaitOne(1000, true);
                    // Both checks are needed because a refused connection also completes the
                    // operation, but leaves Connected false; the using disposes the socket on
                    // every path, including a connect still pending.
                    if (result.IsCompleted && client.Connected)
                    {
                        client.Close();
                        IsConnected = true;
                    }
                }
            }
            catch (System.Net.Sockets.SocketException)
            {
                // Only socket errors are mapped to false here; other exception types are not
                // caught.
                IsConnected = false;
            }
            return IsConnected;
        }

        /// <summary>
        /// 获得文档号,windows
        /// </summary>
        public string GetDocNo_win()
        {
            // Always plain http on port 5002, whatever _isSSL and _port hold.
            string url = string.Format("http://{0}:{1}/Print/CreateDocumentID", _serverAddr, "5002");
            var s = HttpClientUtil.Instance.PostRestApi(url, "");
            // The reply is DES-encrypted JSON; a null parse or any status other than OK gives an
            // empty string.
            var d = DESUtils.Decrypt(s, DesKey);
            var r = JsonStringUtil.Deserialize<ResultModel<string>>(d);
            if (r != null && r.Status == (int)ResultStatus.OK)
            {
                return r.Data;
            }
            return "";
        }

        /// <summary>
        /// 获得打印服务列表,windows
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="serverAddr"></param>
        /// <returns></returns>
        public List<ServiceInformationModel> GetPrintServerList(int userid, string serverAddr)
        {
            UserIpAddressModel usermodel = new UserIpAddressModel();
            usermodel.UserId = userid;
            // The local IPv4 address on the route to serverAddr, or null when GetLocalIP cannot
            // connect.
            usermodel.IpAddress = GetLocalIP(serverAddr);            //本机ip

            string url = string.Format("http://{0}:5002/Print/GetPrintServiceList", serverAddr);
            ResultModel<List<ServiceInformationModel>> r = null;
            using (var httpClient = new HttpClient())
            {
                using (var formDataContent = new MultipartFormDataContent())
                {
                    // The request body is the model's JSON, DES-encrypted, then UTF-8 encoded into
                    // one multipart part named "data"; every Windows-mode POST that follows builds
                    // its body the same way.
                    var byteArrayContent = new ByteArrayContent(Encoding.UTF8.GetBytes(DESUtils.Encrypt(JsonStringUtil.Serialize(usermodel),DesKey)));
                    byteArrayContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("data")
                    {
                        Name = "data"
                    };
                    formDataContent.Add(byteArrayContent);
                    // This blocking call is outside the try, so a transport failure reaches the
                    // caller, while a bad status or any exception while reading, decrypting or
                    // parsing only leaves r null.
                    var response = httpClient.PostAsync(url, formDataContent).Result;
                    try
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            r = JsonStringUtil.Deserialize<ResultModel<List<ServiceInformationModel>>>(DESUtils.Decrypt(response.Content.ReadAsStringAsync().Result, DesKey));
                        }
                    }
                    catch
                    {
                    }
                }
                    
            }
            // Null means no list: the request did not succeed or the status was not OK.
            if (r != null && r.Status==(int)ResultStatus.OK)
            {
                return r.Data;
            }
            return null;
        }

        /// <summary>
        /// Posts the user id, serialized as JSON and encrypted, to Configure/ColorAuth and returns
        /// the integer Data of the reply.
        /// </summary>
        public int GetUserColorAuth(int userid, string serverAddr)
        {
            string url = string.Format("http://{0}:5002/Configure/ColorAuth", serverAddr);
            ResultModel<int> r = null;
            using (var httpClient = new HttpClient())
            {
                using (var formDataContent = new MultipartFormDataContent())
                {
                    var byteArrayContent = new ByteArrayContent(Encoding.UTF8.GetBytes(DESUtils.Encrypt(JsonStringUtil.Serialize(userid), DesKey)));
                    byteArrayContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("data")
                    {
                        Name = "data"
                    };
                    formDataContent.Add(byteArrayContent);
                    var response = httpClient.PostAsync(url, formDataContent).Result;
                    try
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            r = JsonStringUtil.Deserialize<ResultModel<int>>(DESUtils.Decrypt(response.Content.ReadAsStringAsync().Result, DesKey));
                        }
                    }
                    catch
                    {
                    }
                }

            }
            // Every failure, whether status, parse or reply, is logged and returned as -1.
            if (r != null && r.Status == (int)ResultStatus.OK)
            {
                LoggerUtil.logInfo("color auth = " + r.Data.ToString());
                return r.Data;
            }
            LoggerUtil.logInfo("color auth get fail,return -1 ");
            return -1;
        }

        /// <summary>
        /// 获得用户加印授权
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="serverAddr"></param>
        /// <returns></returns>
        public int GetUserPrintAuth(int userid, string serverAddr)
        {
            // Same request shape as GetUserColorAuth but against Configure/PrintAuth; failures
            // also give -1, though without logging.
            string url = string.Format("http://{0}:5002/Configure/PrintAuth", serverAddr);
            ResultModel<int> r = null;
            using (var httpClient = new HttpClient())
            {
                using (var formDataContent = new MultipartFormDataContent())
                {
                    var byteArrayContent = new ByteArrayContent(Encoding.UTF8.GetBytes(DESUtils.Encrypt(JsonStringUtil.Serialize(userid), DesKey)));
                    byteArrayContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("data")
                    {
                        Name = "data"
                    };
                    formDataContent.Add(byteArrayContent);
                    var response = httpClient.PostAsync(url, formDataContent).Result;
                    try
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            r = JsonStringUtil.Deserialize<ResultModel<int>>(DESUtils.Decrypt(response.Content.ReadAsStringAsync().Result, DesKey));
                        }
                    }
                    catch
                    {
                    }
                }

            }
            if (r != null && r.Status == (int)ResultStatus.OK)
            {
                return r.Data;
            }
            return -1;
        }

        /// <summary>
        /// 获得审批人
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="serverAddr"></param>
        /// <returns></returns>
        public int GetApprover(int userid, string serverAddr)
        {
            string url = string.Format("http://{0}:5002/Configure/GetApprovalUserList", serverAddr);
            ResultModel<List<IdAndNameModel>> r = null;
            using (var httpClient = new HttpClient())
            {
                using (var formDataContent = new MultipartFormDataContent())
                {
                    var byteArrayContent = new ByteArrayContent(Encoding.UTF8.GetBytes(DESUtils.Encrypt(JsonStringUtil.Serialize(userid), DesKey)));
                    byteArrayContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("data")
                    {
                        Name = "data"
                    };
                    formDataContent.Add(byteArrayContent);
                    var response = httpClient.PostAsync(url, formDataContent).Result;
                    try
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            r = JsonStringUtil.Deserialize<ResultModel<List<IdAndNameModel>>>(DESUtils.Decrypt(response.Content.ReadAsStringAsync().Result, DesKey));
                        }
                    }
                    catch
                    {
                    }
                }

            }
            // Only the first entry of the approver list is used; an empty list or a failed request
            // both give -1.
            if (r != null && r.Status == (int)ResultStatus.OK)
            {
                foreach (var p in r.Data)
                {
                    return p.Id;
                }
                return -1;
            }
            return -1;
        }

        /// <summary>
        /// 获得用户限制
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="serverAddr"></param>
        /// <returns></returns>
        public UserLimitedModel getUserLimited(int userid, string serverAddr)
        {
            string url = string.Format("http://{0}:5002/User/GetUserLimited", serverAddr);
            ResultModel<UserLimitedModel> r = null;
            using (var httpClient = new HttpClient())
            {
                using (var formDataContent = new MultipartFormDataContent())
                {
                    var byteArrayContent = new ByteArrayContent(Encoding.UTF8.GetBytes(DESUtils.Encrypt(JsonStringUtil.Serialize(userid), DesKey)));
                    byteArrayContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("data")
                    {
                        Name = "data"
                    };
                    formDataContent.Add(byteArrayContent);
                    var response = httpClient.PostAsync(url, formDataContent).Result;
                    try
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            r = JsonStringUtil.Deserialize<ResultModel<UserLimitedModel>>(DESUtils.Decrypt(response.Content.ReadAsStringAsync().Result, DesKey));
                        }
                    }
                    catch
                    {
                    }
                }

            }
            if (r != null && r.Status == (int)ResultStatus.OK)
            {
                return r.Data;
            }
            return null;
        }

        /// <summary>
        /// Tries the account and password against each domain from getDomainList in order and
        /// returns the first positive id. For example, with domains A and B where only B knows the
        /// user, A's VerifyLogin gives 0 and B's gives the id. The result is 0 when no domain
        /// accepts, when the list is null, or on any exception.
        /// </summary>
        public int VerifyAccount(string serverAddr, string sAccount, string sPwd)
        {
            try
            {
                List<IdAndNameModel> l = getDomainList(serverAddr);
                if (l != null)
                {
                    foreach (var p in l)
                    {
                        LoginViewModel lm = new LoginViewModel()
                        {
                            Account = sAccount,
                            DomainId = p.Id,
                            Password = sPwd,
                        };
                        int userid = VerifyLogin(serverAddr, lm);
                        LoggerUtil.logInfo("domain[" + p.Name + "]login return = " + userid);
                        if (userid > 0)
                        {
                            return userid;
                        }
                    }
                }
                else
                {
                    LoggerUtil.logInfo("get domain list false");
                }
            }
            catch (Exception ex)
            {
                LoggerUtil.logInfo("verify account pwd err=" + ex.Message);
            }
            return 0;
        }


        /// <summary>
        /// 通过名称获得用户ID
        /// </summary>
        /// <param name="serverAddr"></param>
        /// <param name="sAccount"></param>
        /// <returns></returns>
        public int getUserIDbyName(string serverAddr, string sAccount)
        {
            try
            {
                // Same search as VerifyAccount but through LoginByName, which sends no password:
                // each IdAndNameModel carries the account as Name and the domain's id as Id.
                List<IdAndNameModel> l = getDomainList(serverAddr);
                if (l != null)
                {
                    foreach (var p in l)
                    {
                        IdAndNameModel lm = new IdAndNameModel()
                        {
                            Name = sAccount,
                            Id = p.Id
                        };                        
                        int userid = LoginByName(serverAddr, lm);
                        LoggerUtil.logInfo("domain[" + p.Name + "]login return = " + userid);
                        if (userid > 0)
                        {
                            return userid;
                        }
                    }
                }
                else
                {
                    LoggerUtil.logInfo("get domain list false");
                }
            }
            catch (Exception ex)
            {
                LoggerUtil.logInfo("verify account pwd err=" + ex.Message);
            }
            return 0;
        }
        /// <summary>
        /// 获得所有打印域
        /// </summary>
        /// <param name="serverAddr"></param>
        /// <returns></returns>
        public List<IdAndNameModel> getDomainList(string serverAddr)
        {
            // Posts an empty body and decrypts the reply; nothing here catches exceptions, so any
            // raised by the request, the decrypt or the parse reach the caller, which
            // VerifyAccount and getUserIDbyName do catch.
            string url = string.Format("http://{0}:5002/Configure/DomainList", serverAddr);
            string s = HttpClientUtil.Instance.PostRestApi(url, "");
            string d = DESUtils.Decrypt(s, DesKey);
            ResultModel<List<IdAndNameModel>> r = JsonStringUtil.Deserialize<ResultModel<List<IdAndNameModel>>>(d);
            if (r != null && r.Status == (int)ResultStatus.OK)
            {
                return r.Data;
            }
            return null;
        }

        //通过验证检测用户账户合法性
        public int VerifyLogin(string serverAddr, LoginViewModel lm)
        {
            // Returns the id of the user that User/Login accepts for the given account, password
            // and domain, or 0 otherwise.
            string url = string.Format("http://{0}:5002/User/Login", serverAddr);
            ResultModel<UserModel> r = null;
            using (var httpClient = new HttpClient())
            {
                using (var formDataContent = new MultipartFormDataContent())
                {
                    var byteArrayContent = new ByteArrayContent(Encoding.UTF8.GetBytes(DESUtils.Encrypt(JsonStringUtil.Serialize(lm), DesKey)));
                    byteArrayContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("data")
                    {
                        Name = "data"
                    };
                    formDataContent.Add(byteArrayContent);
                    var response = httpClient.PostAsync(url, formDataContent).Result;
                    try
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            r = JsonStringUtil.Deserialize<ResultModel<UserModel>>(DESUtils.Decrypt(response.Content.ReadAsStringAsync().Result, DesKey));
                        }
                    }
                    catch
                    {
                    }
                }

            }
            if (r != null && r.Status == (int)ResultStatus.OK)
            {
                // On OK the Data holds the user, and its Id is the result.
                return r.Data.Id;
            }
            return 0;
        }

        public int LoginByName(string serverAddr, IdAndNameModel lm)
        {
            // Same exchange as VerifyLogin but against User/OtherLogin with an account name and
            // domain id, so no password is sent.
            string url = string.Format("http://{0}:5002/User/OtherLogin", serverAddr);
            ResultModel<UserModel> r = null;
            using (var httpClient = new HttpClient())
            {
                using (var formDataContent = new MultipartFormDataContent())
                {
                    var byteArrayContent = new ByteArrayContent(Encoding.UTF8.GetBytes(DESUtils.Encrypt(JsonStringUtil.Serialize(lm), DesKey)));
                    byteArrayContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("data")
                    {
                        Name = "data"
                    };
                    formDataContent.Add(byteArrayContent);
                    var response = httpClient.PostAsync(url, formDataContent).Result;
                    try
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            r = JsonStringUtil.Deserialize<ResultModel<UserModel>>(DESUtils.Decrypt(response.Content.ReadAsStringAsync().Result, DesKey));
                        }
                    }
                    catch
                    {
                    }
                }

            }
            if (r != null && r.Status == (int)ResultStatus.OK)
            {
                return r.Data.Id;
            }
            return 0;
        }


        /// <summary>
        /// 提交文档,windows
        /// </summary>
        /// <param name="sdm"></param>
        /// <returns></returns>
        public string SubmitDocument(SubmitDocumentModel_windows sdm)
        {
            // Always http on port 5002 of _serverAddr; the model is logged as plain JSON before it
            // is encrypted.
            string url = string.Format("http://{0}:5002/Print/SubmitDocument", _serverAddr);
            LoggerUtil.logInfo("SubmitDocumentModel = " + JsonStringUtil.Serialize(sdm));
            ResultModel<string> r = null;
            using (var httpClient = new HttpClient())
            {
                using (var formDataContent = new MultipartFormDataContent())
                {
                    var byteArrayContent = new ByteArrayContent(Encoding.UTF8.GetBytes(DESUtils.Encrypt(JsonStringUtil.Serialize(sdm),DesKey)));
                    byteArrayContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("data")
                    {
                        Name = "data"
                    };
                    formDataContent.Add(byteArrayContent);
                    var response = httpClient.PostAsync(url, formDataContent).Result;
                    try
                    {
                        if (response.IsSuccessStatusCode)
                        {
                            r = JsonStringUtil.Deserialize<ResultModel<string>>(DESUtils.Decrypt(response.Content.ReadAsStringAsync().Result, DesKey));
                        }
                    }
                    catch
                    {

                    }
                }
                    
            }
            if (r != null && r.Status == (int)ResultStatus.OK)
            {
                // The reply's Data string on OK, otherwise an empty string.
                return r.Data;
            }
            return "";
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="serverAddr"></param>
        /// <returns></returns>
        public bool UploadFile(string filePath, string serverAddr)
        {
             bool bok = false;
             LoggerUtil.logInfo("UploadFile debug info 0 ");
            LoggerUtil.logInfo(string.Format("UploadFile serverAddr ={0} filepath = {1} ", serverAddr, filePath));
            // The target is the print server's own upload service on port 5555, not _serverAddr;
            // the request is otherwise built as in the Linux branch of UpLoadFile.
            string url = string.Format("http://{0}:5555/api/FileApi/UploadFile", serverAddr);
            using (var client = new HttpClient())
            {
                FileStream fs = File.Open(filePath, FileMode.Open, FileAccess.Read);
                var fileContent = new StreamContent(fs, (int)fs.Length);
                var fileName = Path.GetFileName(filePath);
                fileContent.Headers.ContentDisposition =
                          new ContentDispositionHeaderValue("form-data")
                          {
                              Name = "file",
                              FileName = fileName
                          };
                var formData = new MultipartFormDataContent();
                formData.Add(fileContent);

                // Transport failures from this blocking call are outside the try and reach the
                // caller; a non-success status gives false.
                HttpResponseMessage res = client.PostAsync(url, formData).Result;
                try
                {
                    if (res.IsSuccessStatusCode)
                    {
                        string retString = res.Content.ReadAsStringAsync().Result;
                        LoggerUtil.logInfo("UploadFile rtn = " + retString);
                        bok = true;
                    }
                    else
                    {
                        LoggerUtil.logInfo("UploadFile Is not SuccessStatusCode!!!");
                    }
                }
                catch (Exception ex)
                {
                    LoggerUtil.logInfo("UploadFile err = " + ex.Message);
                }
                finally
                {
                    fs.Close();
                    client.Dispose();
                }

            }            
            return bok;
        }


        /// <summary>
        /// 取本机局域网IP地址
        /// </summary>
        /// <returns></returns>
        public static string GetLocalIP(string serverAddr)
        {
            // Finds the local address by opening a real TCP connection to serverAddr on port 5002
            // and reading the socket's local endpoint, so the result is the interface that the
            // route to that server uses.
            try
            {
                int serverAddrPort = 5002;
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                socket.Connect(serverAddr, serverAddrPort);  //配置服务器IP与端口
                return socket.LocalEndPoint.ToString().Split(':')[0];
            }
            catch (Exception) //连接失败 
            {
                // Any failure, including an unreachable server, gives null, which
                // GetPrintServerList then sends as the IP.
                return null;
            }
        }

        #region 打印客户端 (TORTALIN.Client) 的静态调用

        /// <summary>
        /// The Windows print client's mode and Drive server, set once it has found a server that answers.
        /// </summary>
        public static bool isLinux;

        /// <summary>
        /// Set together with isLinux and serverPort before the static calls; Client and
        /// getServerAddr read it.
        /// </summary>
        public static string serverIp;

        /// <summary>
        /// Stored as a string and parsed by Client on each use, so it must hold a valid integer
        /// before any call that goes through Client.
        /// </summary>
        public static string serverPort;

        /// <summary>
        /// Each access builds a new instance with isSSL and isLinux both equal to isLinux, so in
        /// Linux mode every static call through Client fetches a fresh token first.
        /// </summary>
        private static ServerBiz Client
        {
            get { return new ServerBiz(serverIp, int.Parse(serverPort), isLinux, isLinux); }
        }

        /// <summary>
        /// Whether the server at ip answers: a token in Linux mode (port from the client's settings), else a TCP
        /// connection to the Drive server's port 5002.
        /// </summary>
        public static bool isConnetedBiz(string ip)
        {
            if (isLinux)
            {
                // In Linux mode the port comes from the "port" value of the "communication" config
                // section, not from serverPort; construction fetches the token that
                // IsServerConnected then checks.
                return new ServerBiz(ip, int.Parse(TORTALIN.Common.ConfigHelper.getConfigValue("communication", "port")), true, true).IsServerConnected();
            }
            // Windows mode checks TCP reachability of port 5002, so ip must be a literal IP
            // address.
            return new ServerBiz(ip, 5002, false, false).IsServerConnected();
        }

        public static string getServerAddr()
        {
            return serverIp + ":" + serverPort;
        }

        /// <summary>
        /// The user's id, or 0 when the account, password and domain are refused.
        /// </summary>
        public static int Login(string sAccount, string sPwd, int? domainId)
        {
            if (isLinux)
            {
                UserDto u = Client.Login(sAccount, sPwd, "");
                return u != null ? u.Id : 0;
            }
            // Windows mode checks only the given domain through VerifyLogin, unlike the instance
            // Login, which tries every domain; domainId is not sent in Linux mode.
            return Client.VerifyLogin(serverIp, new LoginViewModel() { Account = sAccount, Password = sPwd, DomainId = domainId });
        }

        /// <summary>
        /// The id of the user with this account (in any domain), or 0.
        /// </summary>
        public static int LoginByAccount(string sAccount)
        {
            if (isLinux)
            {
                UserDto u = Client.LoginByAccount(sAccount, "");
                return u != null ? u.Id : 0;
            }
            // Windows mode searches every domain through getUserIDbyName.
            return Client.getUserIDbyName(serverIp, sAccount);
        }

        public static List<IdAndNameModel> GetDomainList()
        {
            // Null when the server's status is not OK.
            return Client.getDomainList(serverIp);
        }

        /// <summary>
        /// Whether the system asks for strong passwords (Drive server User/GetPwdComplex).
        /// </summary>
        public static bool IsOpenStrongPwd()
        {
            // Uses its own ServiceRequest on port 5002 of serverIp rather than Client, so it does
            // not depend on isLinux or serverPort.
            return new TORTALIN.Common.ServiceRequest(serverIp + ":5002").Get<bool>("User/GetPwdComplex", null);
        }

        /// <summary>
        /// Changes the user's password (Drive server User/UpdatePassword); true when it was changed.
        /// </summary>
        public static bool ChangePwd(int userId, string oldPwd, string newPwd)
        {
            // Passes the id and both passwords as one anonymous object to port 5002 of serverIp,
            // the same way in both modes.
            return new TORTALIN.Common.ServiceRequest(serverIp + ":5002").Get<bool>("User/UpdatePassword",
                new { Id = userId, OldPassword = oldPwd, NewPassword = newPwd });
        }

        /// <summary>
        /// A new document number, "" when the server gives none.
        /// </summary>
        public static string GetDocNo()
        {
            if (isLinux)
            {
                // In Linux mode the numeric id from CreateDocId is returned as its decimal string.
                return Client.CreateDocId().ToString();
            }
            return Client.GetDocNo_win();
        }

        public static bool UploadFile_Linux(string filePath)
        {
            // Passes user 0, which the Linux branch of UpLoadFile ignores; with isLinux false the
            // call would instead look up print servers for user 0.
            return Client.UpLoadFile(0, filePath);
        }

        public static bool SubmitDocument_Linux(SubmitDocumentModel sdm)
        {
            // Posts the model with a freshly fetched bearer token; true only when the reply status
            // is "1".
            return Client.SubmitDoc(sdm);
        }

        #endregion
    }
}
