/*
 * Runs a small LDAP server over TCP so that clients can log users in and ask for their account,
 * mail address and group membership. Start opens the listener and arms an asynchronous accept.
 * Each accepted connection is handled in ReceiveCallback, which arms the next accept, then reads
 * one BER-encoded LDAPMessage at a time and passes bind requests to HandleBindRequest and search
 * requests to HandleSearchRequest. A successful password bind or card login stores the user in a
 * dictionary keyed by the client's IP address text, guarded by a lock, and later searches from
 * that address read the entry to build their answers. Replies are LdapAttribute trees serialized
 * with GetBytes and written to the same stream, and every search ends with a SearchResultDone
 * message.
 */
using CSR.Logs;
using GalbeNex.Business.DTO.Models.Galrevio;
using GalbeNex.Ldap;
using GalbeNex.SDK.Ldap.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace GalbeNex.SDK.Ldap.Services
{
    /// <summary>
    /// Listener plus a per-IP login table, where a bind and a later search on any connection from
    /// the same address share one entry.
    /// </summary>
    public class LdapServer
    {
        /// <summary>
        /// Bound to the endpoint given to the constructor, but it does not listen until Start is
        /// called.
        /// </summary>
        private readonly TcpListener _server;
        /// <summary>
        /// Set by Start and cleared by Stop, and read at the top of each accept callback to decide
        /// whether to keep accepting.
        /// </summary>
        public bool Running { get; private set; }

        public LdapServer(IPEndPoint serverEndpoint)
        {
            _server = new TcpListener(serverEndpoint);
        }

        /// <summary>
        /// Maps a client IP address string to the user who last logged in from it, so one address
        /// holds one user and a newer login replaces the older one; no method here removes entries.
        /// </summary>
        Dictionary<string, UserDto> userLoginDic = new Dictionary<string, UserDto>();
        /// <summary>
        /// Guards userLoginDic, because callbacks for different connections may run at the same
        /// time on different threads.
        /// </summary>
        object lockobj = new object();

        #region 查询群组

        //复印群组
        string CopyCN = "CN=COPY,DC=FENTETEC,DC=CN";

        /// <summary>
        /// Group distinguished names sent back for a group listing, and matched in lowercase
        /// against the base object of a member search.
        /// </summary>
        string ScanCN = "CN=SCAN,DC=FENTETEC,DC=CN"; 			    
	    //打印群组
        string PrintCN = "CN=PRINT,DC=FENTETEC,DC=CN";

        //彩色复印
        string ColorCopyCN = "CN=COLORCOPY,DC=FENTETEC,DC=CN";
        #endregion

        /// <summary>
        /// The listener must be started before BeginAcceptTcpClient, which throws on a listener
        /// that is not listening.
        /// </summary>
        public void Start()
        {
            _server.Start();
            _server.BeginAcceptTcpClient(new AsyncCallback(ReceiveCallback), null);
            Running = true;
        }
        /// <summary>
        /// Running is cleared first, so the pending accept callback that completes when the
        /// listener stops does nothing instead of calling EndAcceptTcpClient.
        /// </summary>
        public void Stop()
        {
            Running = false;
            _server.Stop();
            
        }

        /// <summary>
        /// Serves one connection from accept to close, on the thread that runs the accept callback.
        /// </summary>
        private void ReceiveCallback(IAsyncResult ar)
        {
            // Since we want to keep accepting clients until the server stops, 
            // we have to verify at the beginning of the method that the server is still listening.

            if (Running)
            {
                // The using block disposes the client when the read loop ends or an exception is
                // caught, which closes the connection.
                using (TcpClient client = _server.EndAcceptTcpClient(ar))
                {
                    // The remote address is the session key for the login table, so binds and
                    // searches from the same address share one user.
                    IPAddress IPAddress = ((IPEndPoint)client.Client.RemoteEndPoint).Address;

                    // Get the next client
                    _server.BeginAcceptTcpClient(new AsyncCallback(ReceiveCallback), null);

                    // The next accept is armed before this client is served, so other clients can
                    // connect while this one is still being handled.
                    LogUtils.Debug(string.Format("Connection from {0}", client.Client.RemoteEndPoint), true);

                    try
                    {
                                                
                        // Get a stream object for reading and writing
                        NetworkStream streams = client.GetStream();
                        // One loop pass per LDAPMessage; the loop stops only when ReadFull reports
                        // that the client closed, or when an exception leaves it.
                        while (true)
                        {
                            // A new 1048576-byte buffer is made for each message, and the whole
                            // message (tag, length and content) is read into it from offset 0.
                            Byte[] bytes = new Byte[1048576];
                            // An LDAPMessage is one BER element: tag, length, content. Read its tag
                            // and length, then exactly its content, so a message split over segments
                            // is read whole and messages sent together are read one at a time.
                            if (!ReadFull(streams, bytes, 0, 2))
                            {
                                break;
                            }
                            // If the high bit of the first length byte is set, its low seven bits
                            // give how many length octets follow; if not, the byte is the length
                            // itself. For example 0x30 gives a length of 48 with no extra octets,
                            // while 0x82 gives two octets, and 0x01 0x2C then makes 300.
                            int lengthOctets = (bytes[1] & 0x80) != 0 ? bytes[1] & 0x7F : 0;
                            int length = (bytes[1] & 0x80) != 0 ? 0 : bytes[1];
                            // With the short form lengthOctets is 0, and ReadFull returns true
                            // without reading anything.
                            if (!ReadFull(streams, bytes, 2, lengthOctets))
                            {
                                break;
                            }
                            for (int k = 0; k < lengthOctets; k++)
                            {
                                // The length octets are big-endian, so each octet shifts the
                                // running value left by 8: for 0x01 0x2C it goes 0, then 1, then
                                // 256 | 44 = 300.
                                length = (length << 8) | bytes[2 + k];
                            }
                            // Total message size: 2 header bytes, plus any extra length octets,
                            // plus the content; for the 0x82 example that is 2 + 2 + 300 = 304.
                            int i = 2 + lengthOctets + length;
                            if (!ReadFull(streams, bytes, 2 + lengthOctets, length))
                            {
                                // Content is read straight after the length octets, so the buffer
                                // holds exactly one message in its first i bytes.
                                break;
                            }

                            // Copy the received bytes into a buffer of their exact length.
                            byte[] bytesByteArray = new byte[i];

                            // The parser is given only the i bytes of this message, not the whole
                            // buffer.
                            for (int j = 0; j < i; j++)
                            {
                                bytesByteArray[j] = bytes[j];
                            }
                            var requestPacket = (LdapPacket)LdapPacket.ParsePacket(bytesByteArray);

                            // Writes the parsed tree to the debug log; PrintValue leaves out the
                            // authentication part of a bind request.
                            PrintValue(requestPacket);
                            LogUtils.Debug("Print request Value", true);

                            // The two operation checks are separate, so the bind reply is written
                            // before any search is handled.
                            if (requestPacket.ChildAttributes.Any(o => o.LdapOperation == LdapOperation.BindRequest))
                            {
                                var bindResponse = HandleBindRequest(requestPacket, IPAddress);
                                streams.Write(bindResponse, 0, bindResponse.Length);
                            }

                            if (requestPacket.ChildAttributes.Any(o => o.LdapOperation == LdapOperation.SearchRequest))
                            {
                                HandleSearchRequest(streams, requestPacket, IPAddress);
                            }
                        }
                        // Reached only when ReadFull returns false, meaning the client closed its
                        // side.
                        LogUtils.Debug(string.Format("Connection closed to {0}", client.Client.RemoteEndPoint), true);
                    }
                    catch (IOException ex)
                    {
                        // Read and write failures on the stream end up here and are logged as
                        // warnings; the using block then closes the client.
                        LogUtils.Warn("oops", ex, true);
                    }
                    catch (Exception ex)
                    {
                        // Any other failure, for example a message the parser rejects or a missing
                        // child, ends this connection and is logged as an error.
                        LogUtils.Error("Something went wrong", ex, true);
                    }
                }
            }
        }

        /// <summary>
        /// Reads count bytes into buffer at offset; false when the client closes the connection first.
        /// </summary>
        private static bool ReadFull(NetworkStream stream, byte[] buffer, int offset, int count)
        {
            // NetworkStream.Read may return fewer bytes than asked for, so the loop keeps reading
            // and moves the offset forward until count reaches zero.
            while (count > 0)
            {
                int read = stream.Read(buffer, offset, count);
                // A read of 0 bytes means the peer has closed the connection.
                if (read == 0)
                {
                    return false;
                }
                offset += read;
                count -= read;
            }
            return true;
        }

        /// <summary>
        /// Chooses a reply by the search filter: an equality match on sAMAccountName, an equality
        /// match on cardid, or otherwise a group or member query decided by the requested
        /// attributes. Whatever the branch writes, a SearchResultDone message is always written at
        /// the end.
        /// </summary>
        private void HandleSearchRequest(NetworkStream stream, LdapPacket requestPacket, IPAddress IPAddress)
        {   
            string ip = IPAddress.ToString();
            var searchRequest = requestPacket.ChildAttributes.SingleOrDefault(o => o.Class == TagClass.Application && o.LdapOperation == LdapOperation.SearchRequest);
            // In a SearchRequest the children are baseObject, scope, derefAliases, sizeLimit,
            // timeLimit, typesOnly, filter and attributes, so index 6 is the filter; context tag 3
            // is an equalityMatch holding an attribute name and a value.
            var filter = searchRequest.ChildAttributes[6];

            UserDto user = null;
            GalrevioResultStatus returnStatus;
            string returnMsg;
            //userName查询
            if (filter.ContextType == 3 && filter.ChildAttributes[0].GetValue<string>().ToLower() == "samaccountname")
            {
                string userName = filter.ChildAttributes[1].GetValue<string>();
                LogUtils.Debug($"用户请求功能,UserName：{userName}", true);
                // For this fixed account name the entry is answered at once with a fixed mail
                // address, without looking up any login.
                if (userName == "bipsldap")
                {
                    LdapAttribute responseMessage = new LdapPacket(requestPacket.MessageId);
                    LdapAttribute userNameSearchResultEntry = UserNameSearchResultEntry(userName, "test@tortalin.example", true);
                    responseMessage.ChildAttributes.Add(userNameSearchResultEntry);

                    byte[] msg = responseMessage.GetBytes();
                    stream.Write(msg, 0, msg.Length);

                }
                else
                {
                    // Otherwise an entry is returned only if a user logged in from this same IP
                    // and that user's account matches the requested name, ignoring case. If not,
                    // only SearchResultDone is sent.
                    UserDto userDto = null;
                    lock (lockobj)
                    {
                        if (userLoginDic.ContainsKey(IPAddress.ToString()))
                        { 
                            userDto = userLoginDic[IPAddress.ToString()];
                        }
                    }

                    if (userDto != null && string.Equals(userDto.Account, userName, StringComparison.OrdinalIgnoreCase))
                    {
                        LdapAttribute responseMessage = new LdapPacket(requestPacket.MessageId);
                        LdapAttribute userNameSearchResultEntry = UserNameSearchResultEntry(userName, userDto.Email, true);
                        responseMessage.ChildAttributes.Add(userNameSearchResultEntry);
                        byte[] msg = responseMessage.GetBytes();
                        stream.Write(msg, 0, msg.Length);


                        // The printer is resolved from the client's IP address, and pending jobs
                        // are released after the entry has been written; the status and message
                        // outputs are not read here.
                        Business.DTO.PrinterInfoModel printerInfo = UserBll.Instance.GetPrinterInfo(ip.ToString());

                        DocBll.Instance.PrintJobsAfterLogin(userDto, printerInfo, out returnStatus, out returnMsg);

                        LogUtils.Debug($"查询功能,绑定邮箱成功,UserName：{userName}", true);
                    }
                    else
                    {
                        LogUtils.Debug($"用户未登录,UserName：{userName}", true);
                    }
                }
                
            }//刷卡登录
            else if (filter.ContextType == 3 && filter.ChildAttributes[0].GetValue<string>().ToLower() == "cardid")
            {
                // The card number is the filter's assertion value, and it is resolved to a user
                // through the printer found by the client's IP address.
                string cardNo = filter.ChildAttributes[1].GetValue<string>();
                LogUtils.Debug($"刷卡请求,卡号：{cardNo}", true);

                UserCardDto userCard = new UserCardDto();
                userCard.CardNo = cardNo;
                Business.DTO.PrinterInfoModel printerInfo = UserBll.Instance.GetPrinterInfo(ip.ToString());
                if (printerInfo != null)
                {

                    user = UserCardBll.Instance.CardLogin(userCard, printerInfo.Id, out returnStatus, out returnMsg);
                    if (user != null)
                    {
                        // The card user is stored for this IP address, so later member searches
                        // from the same client find this user.
                        UserLoginAddOrUpdate(IPAddress.ToString(),user);

                        LdapAttribute responseMessage = new LdapPacket(requestPacket.MessageId);
                        // A null mail is replaced by an empty string before it is put into the
                        // entry's mail value.
                        user.Email = user.Email == null ? "" : user.Email;
                        LdapAttribute userNameSearchResultEntry = UserNameSearchResultEntry(user.Account, user.Email, true);
                        responseMessage.ChildAttributes.Add(userNameSearchResultEntry);
                        byte[] msg = responseMessage.GetBytes();
                        stream.Write(msg, 0, msg.Length);

                        DocBll.Instance.PrintJobsAfterLogin(user, printerInfo, out returnStatus, out returnMsg);

                        LogUtils.Debug($"刷卡登录成,卡号：{cardNo}, 登录名：{user.Account}", true);
                    }
                    else
                    {
                        LogUtils.Debug($"卡号未绑定用户,卡号：{cardNo}", true);
                    }
                }
                else {
                    LogUtils.Debug($"通过ip无法找到打印机,ip：{ip.ToString()}", true);
                }
                
            }
            else
            {
                // Any other filter is read as a group query; any exception inside, such as a
                // request with no attribute list, is caught and logged so that SearchResultDone is
                // still sent.
                try
                {
                    //填充群组
                    string attrDesc = searchRequest.ChildAttributes[7].ChildAttributes[0].GetValue<string>().ToLower();
                    // The first requested attribute name decides the query. If it contains
                    // "group", four entries are sent, one per message, all with the request's
                    // message id: copy, scan, print and colour copy, in that order.
                    if (attrDesc.Contains("group"))
                    {
                        //复印功能群组
                        LdapAttribute responseMessage1 = new LdapPacket(requestPacket.MessageId);

                        responseMessage1.ChildAttributes.Add( getGroupResultEntry(CopyCN));
                        byte[] msg1 = responseMessage1.GetBytes();
                        stream.Write(msg1, 0, msg1.Length);

                        LdapAttribute responseMessage3 = new LdapPacket(requestPacket.MessageId);
                        responseMessage3.ChildAttributes.Add(getGroupResultEntry(ScanCN));
                        msg1 = responseMessage3.GetBytes();
                        stream.Write(msg1, 0, msg1.Length);

                        //打印功能群组
                        LdapAttribute responseMessage2 = new LdapPacket(requestPacket.MessageId);
                        responseMessage2.ChildAttributes.Add(getGroupResultEntry(PrintCN));
                        msg1 = responseMessage2.GetBytes();
                        stream.Write(msg1, 0, msg1.Length);

                        LdapAttribute responseMessage4 = new LdapPacket(requestPacket.MessageId);
                        responseMessage4.ChildAttributes.Add(getGroupResultEntry(ColorCopyCN));
                        msg1 = responseMessage4.GetBytes();
                        stream.Write(msg1, 0, msg1.Length);
                    }
                    else if (attrDesc.Contains("member"))
                    {
                        //填充成员
                        string attDescVal = searchRequest.ChildAttributes[0].GetValue<string>().ToLower();
                        // The base object of the search (child 0), in lowercase, names the group
                        // whose members are asked for, and the logged-in user for this IP address
                        // is the only member ever reported.
                        UserDto userDto = null;
                        lock (lockobj)
                        {
                            if (userLoginDic.ContainsKey(IPAddress.ToString()))
                            {
                                userDto = userLoginDic[IPAddress.ToString()];
                            }
                        }

                        if (userDto != null)
                        {
                            // Each group is found by a substring match of its lowercased DN within
                            // the lowercased base object, and the branches are tried in order, so
                            // the first match wins.
                            if (attDescVal.Contains(CopyCN.ToLower()))
                            {
                                //复印功能
                                if (userDto.IsCopy >0)
                                {
                                    LdapAttribute responseMessage = new LdapPacket(requestPacket.MessageId);
                                    responseMessage.ChildAttributes.Add(getGroupResultEntry(CopyCN, userDto.Account));
                                    byte[] msg = responseMessage.GetBytes();
                                    stream.Write(msg, 0, msg.Length);
                                }
                            }
                            else if (attDescVal.Contains(ScanCN.ToLower()))
                            {
                                //扫描功能
                                if (userDto.IsScan > 0)
                                {
                                    LdapAttribute responseMessage = new LdapPacket(requestPacket.MessageId);
                                    responseMessage.ChildAttributes.Add(getGroupResultEntry(ScanCN, userDto.Account));
                                    byte[] msg = responseMessage.GetBytes();
                                    stream.Write(msg, 0, msg.Length);
                                }
                            }
                            else if (attDescVal.Contains(PrintCN.ToLower()))
                            {
                                //打印功能
                                LdapAttribute responseMessage = new LdapPacket(requestPacket.MessageId);
                                // The print group has no permission check, so any logged-in user
                                // is reported as a member.
                                responseMessage.ChildAttributes.Add(getGroupResultEntry(PrintCN, userDto.Account));
                                byte[] msg = responseMessage.GetBytes();
                                stream.Write(msg, 0, msg.Length);
                            }
                            else if (attDescVal.Contains(ColorCopyCN.ToLower()))
                            {
                                //彩色复印
                                if (userDto.IsColorCopy >0)
                                {
                                    LdapAttribute responseMessage = new LdapPacket(requestPacket.MessageId);
                                    responseMessage.ChildAttributes.Add(getGroupResultEntry(ColorCopyCN, userDto.Account));
                                    byte[] msg = responseMessage.GetBytes();
                                    stream.Write(msg, 0, msg.Length);
                                }
                            }
                            else
                            {
                                // A base object that matches none of the four groups gets no
                                // entry, only SearchResultDone.
                                LogUtils.Debug($"组名异常，do nothing：{attDescVal}", true);
                            }
                        }
                        else {
                            LogUtils.Debug($"无法获取登录用户，do nothing：", true);
                        }
                    }
                    else {
                        LogUtils.Debug($"attrDesc异常，do nothing ,attrDesc={attrDesc}", true);
                    }

                }
                catch (Exception ex) {
                    // Logged at debug level only, and the search still ends normally with
                    // SearchResultDone below.
                    LogUtils.Debug($"非查询用户，非查询卡号，异常：{ex.Message}", true);
                }
            }

            //响应一个完成的情况
            LdapAttribute responseMessage2222 = new LdapPacket(requestPacket.MessageId);

            // The result code is Success, followed by an empty matchedDN and an empty diagnostic
            // message. This goes out even when no entry was written, which the client reads as an
            // empty result.
            var searchDone = new LdapAttribute(LdapOperation.SearchResultDone, true);
            searchDone.ChildAttributes.Add(new LdapAttribute(UniversalDataType.Enumerated, (byte)LdapResult.Success));
            searchDone.ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString, false));
            searchDone.ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString, false));

            responseMessage2222.ChildAttributes.Add(searchDone);

            byte[] msg2222 = responseMessage2222.GetBytes();
            stream.Write(msg2222, 0, msg2222.Length);
        }

        /// <summary>
        /// Builds a user's DN from the account under the Users container, for example "u1" becomes
        /// "CN=u1,CN=Users,DC=FENTETEC,DC=CN".
        /// </summary>
        private string getUserDN(string userAccount)
        {
            return $"CN={userAccount},CN=Users,DC=FENTETEC,DC=CN";
        }

        /// <summary>
        /// 用户查询返回信息,对应Ldap:3：searchResEntry
        /// 声明询问结果
        /// </summary>
        private LdapAttribute UserNameSearchResultEntry(string UserName, string eMail, bool isColor)
        {

            // Child 0 is the entry's DN and child 1 is its attribute list. Each attribute is a
            // sequence of a name and a set of values, so [1][n][1] is the value set of the nth
            // attribute. Four attributes are added in order: sAMAccountName, mail, an empty
            // homeDirectory, and displayName, which repeats the user name.
            var searchResultEntry = new LdapAttribute(LdapOperation.SearchResultEntry, true)
            {
                ChildAttributes =
                {
                    new LdapAttribute(UniversalDataType.OctetString,getUserDN(UserName)),
                    new LdapAttribute(UniversalDataType.Sequence)
                }
            };

            /* Populate Attributes */
            //填充帐号
            searchResultEntry.ChildAttributes[1].ChildAttributes.Add(new LdapAttribute(UniversalDataType.Sequence));
            searchResultEntry.ChildAttributes[1].ChildAttributes[0].ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString, "sAMAccountName"));
            searchResultEntry.ChildAttributes[1].ChildAttributes[0].ChildAttributes.Add(new LdapAttribute(UniversalDataType.Set));
            searchResultEntry.ChildAttributes[1].ChildAttributes[0].ChildAttributes[1].ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString, UserName));

            //填充邮箱
            searchResultEntry.ChildAttributes[1].ChildAttributes.Add(new LdapAttribute(UniversalDataType.Sequence));
            searchResultEntry.ChildAttributes[1].ChildAttributes[1].ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString, "mail"));
            searchResultEntry.ChildAttributes[1].ChildAttributes[1].ChildAttributes.Add(new LdapAttribute(UniversalDataType.Set));
            searchResultEntry.ChildAttributes[1].ChildAttributes[1].ChildAttributes[1].ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString, eMail));
            
            //填充家目录
            searchResultEntry.ChildAttributes[1].ChildAttributes.Add(new LdapAttribute(UniversalDataType.Sequence));
            searchResultEntry.ChildAttributes[1].ChildAttributes[2].ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString, "homeDirectory"));
            searchResultEntry.ChildAttributes[1].ChildAttributes[2].ChildAttributes.Add(new LdapAttribute(UniversalDataType.Set));
            searchResultEntry.ChildAttributes[1].ChildAttributes[2].ChildAttributes[1].ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString, ""));

            //填充别名
            searchResultEntry.ChildAttributes[1].ChildAttributes.Add(new LdapAttribute(UniversalDataType.Sequence));
            searchResultEntry.ChildAttributes[1].ChildAttributes[3].ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString, "displayName"));
            searchResultEntry.ChildAttributes[1].ChildAttributes[3].ChildAttributes.Add(new LdapAttribute(UniversalDataType.Set));
            searchResultEntry.ChildAttributes[1].ChildAttributes[3].ChildAttributes[1].ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString, UserName));

            return searchResultEntry;

        }

        /// <summary>
        /// 群组查询返回信息,对应Ldap:3：searchResEntry
        /// 声明询问结果
        /// </summary>
        private LdapAttribute getGroupResultEntry(string groupCN,string userAccount)
        {

            // Entry for the group DN with one member attribute, whose single value is the user's
            // DN built by getUserDN.
            var searchResultEntry = new LdapAttribute(LdapOperation.SearchResultEntry, true)
            {
                ChildAttributes =
                {
                    new LdapAttribute(UniversalDataType.OctetString,groupCN),
                    new LdapAttribute(UniversalDataType.Sequence)
                }
            };

            /* Populate Attributes */
            //填充帐号
            searchResultEntry.ChildAttributes[1].ChildAttributes.Add(new LdapAttribute(UniversalDataType.Sequence));
            searchResultEntry.ChildAttributes[1].ChildAttributes[0].ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString, "member"));
            searchResultEntry.ChildAttributes[1].ChildAttributes[0].ChildAttributes.Add(new LdapAttribute(UniversalDataType.Set));
            searchResultEntry.ChildAttributes[1].ChildAttributes[0].ChildAttributes[1].ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString, getUserDN(userAccount)));


            return searchResultEntry;

        }

        /// <summary>
        /// 群组查询返回信息,对应Ldap:3：searchResEntry
        /// 声明询问结果
        /// </summary>
        private LdapAttribute getGroupResultEntry(string groupCN)
        {

            // Entry made of the group DN only, with no attribute list, used for the group listing.
            var searchResultEntry = new LdapAttribute(LdapOperation.SearchResultEntry, true)
            {
                ChildAttributes =
                {
                    new LdapAttribute(UniversalDataType.OctetString,groupCN)
                }
            };

            return searchResultEntry;

        }
        /// <summary>
        /// Bind验证请求
        /// </summary>
        private byte[] HandleBindRequest(LdapPacket requestPacket,IPAddress IPAddress)
        {
            

            // In a BindRequest child 0 is the version, child 1 the bind name and child 2 the
            // simple authentication, read here as the password string.
            UserDto user = null;
            var bindRequest = requestPacket.ChildAttributes.SingleOrDefault(o => o.Class == TagClass.Application && o.LdapOperation == LdapOperation.BindRequest);
            var name = bindRequest.ChildAttributes[1].GetValue<string>();    
            var password = bindRequest.ChildAttributes[2].GetValue<string>();

            var resultCode = LdapResult.Success;
            LogUtils.Debug($"username = '{ name }'", true);
            GalrevioResultStatus returnStatus;
            string returnMsg;
            // A bind with this fixed password succeeds without checking the name and stores no
            // login, so searches from that address find no user unless another login is stored for
            // it.
            if (password == "<SERVICE_ACCOUNT_PASSWORD>")
            {
                resultCode = LdapResult.Success;
                LogUtils.Debug("bipsldap 登录成功", true);
            }
            else
            {
                user = new UserDto() { Account = name, Password = password };
                // Login also receives the client IP. A non-null result is stored in the login
                // table for this address, while null gives InvalidCredentials.
                user = UserBll.Instance.Login(user, IPAddress.ToString(), out returnStatus, out returnMsg);
                if (user != null)
                {
                    UserLoginAddOrUpdate(IPAddress.ToString(), user);
                    resultCode = LdapResult.Success;
                    LogUtils.Debug($"登录成功,username:{name} ", true);
                }
                else {
                    LogUtils.Debug($"帐号密码登录错误,username:{name}", true);
                    resultCode = LdapResult.InvalidCredentials;
                }
            }

            // The reply keeps the request's message id. It holds the result code, an empty
            // matchedDN and an empty diagnostic message, and the caller writes it to the stream.
            var responseMessage = new LdapPacket(requestPacket.MessageId);

            var bindResponse = new LdapAttribute(LdapOperation.BindResponse, true);
            bindResponse.ChildAttributes.Add(new LdapAttribute(UniversalDataType.Enumerated, (byte)resultCode));
            bindResponse.ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString));
            bindResponse.ChildAttributes.Add(new LdapAttribute(UniversalDataType.OctetString));

            responseMessage.ChildAttributes.Add(bindResponse);
            
            PrintValue(bindResponse);
            LogUtils.Debug("Print bindResponse Value", true);

            return responseMessage.GetBytes();


        }

        /// <summary>
        /// 用户登录情况添加
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        private void UserLoginAddOrUpdate(string key, UserDto value)
        {
            // The lock makes the check and the write one step against concurrent connections; a
            // key that is already present is overwritten, so the latest login from an address
            // wins.
            lock (lockobj)
            {
                if (userLoginDic.ContainsKey(key))
                {
                    userLoginDic[key] = value;
                }
                else
                {
                    userLoginDic.Add(key, value);
                }
            }

        }

        /// <summary>
        /// Logs an attribute and then its children, one line each, with a prefix built from depth;
        /// the line layout depends on the tag class.
        /// </summary>
        private void PrintValue(LdapAttribute attribute, int depth = 1)
        {
            if (attribute != null)
            {
                if (attribute.Class == TagClass.Universal)
                {
                    LogUtils.Debug($"{Utils.Repeat(">", depth)} {attribute.Class} tag, DataType: {attribute.DataType} Value type: {attribute.GetValue().GetType()} {attribute.GetValue()}", true);
                }
                else if (attribute.Class == TagClass.Application)
                {
                    LogUtils.Debug($"{Utils.Repeat(">", depth)} {attribute.Class} tag, LdapOperation: {attribute.LdapOperation} Value type: {attribute.GetValue().GetType()} {attribute.GetValue()}", true);
                }
                else if (attribute.Class == TagClass.ContextSpecific)
                {
                    LogUtils.Debug($"{Utils.Repeat(">", depth)} {attribute.Class} tag, Context: {attribute.ContextType} Value type: {attribute.GetValue().GetType()} {attribute.GetValue()}", true);
                }

                // Only constructed attributes have children to walk.
                if (attribute.IsConstructed)
                {
                    foreach (var childAttribute in attribute.ChildAttributes)
                    {
                        if (attribute.LdapOperation == LdapOperation.BindRequest && childAttribute.Class == TagClass.ContextSpecific)
                        {
                            continue; // the bind request's authentication (the password) is not written to the log
                        }
                        // depth is raised for the child call and then lowered again, so every
                        // sibling is logged at the same depth.
                        depth++;
                        PrintValue(childAttribute, depth);
                        depth--;
                    }
                }
            }
        }
    }
    
}
