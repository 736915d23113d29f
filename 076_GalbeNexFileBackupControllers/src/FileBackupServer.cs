/*
 * Runs the TCP backup server and routes each decrypted request to a controller action found by
 * reflection at type load. A received message is deserialized; heartbeats are answered at once,
 * other commands are looked up in a shared static table, checked by the handler's
 * AuthorizeAttribute list, then run on a fresh controller. The reply echoes the request's Cmd and
 * Id, is encrypted and sent back on the same connection. Per-connection state lives in a UserInfo
 * stored on the socket at accept time, and SessionUtils.UserInfo points to it while an action
 * runs.
 */
using CSR.Logs;
using CSR.Sockets;
using GalbeNex.FileBackup.Common;
using GalbeNex.FileBackup.DTO;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace GalbeNex.FileBackup.Controllers
{
    public class FileBackupServer : IDisposable
    {
        private TcpServer server;
        private bool isStart;

        /// <summary>
        /// Command table keyed by the integer MsgCmdExtension.GetValue gives for a MsgCmd; built
        /// once by the static constructor and shared by all instances.
        /// </summary>
        private static readonly Dictionary<int, CmdFuncModel> cmdCallbackDic;

        public FileBackupServer()
        {
            // Constructing only wires the event handlers; nothing listens until Start is called.
            server = new TcpServer(1024 * 8, 1024 * 8);
            server.AcceptEvent += OnAccept;
            server.ServerErrorEvent += OnServerError;
            server.ClientErrorEvent += OnClientError;
            server.ClientReceiveEvent += OnClientReceive;
        }
        
        public void Start()
        {
            // A failure to bind ConfigUtils.Port is logged, not thrown, and isStart stays false.
            try
            {
                server.Start(ConfigUtils.Port);
                isStart = true;
            }
            catch (Exception ex)
            {
                LogUtils.Error("【Start】", ex, true);
            }
        }

        public void Stop()
        {
            isStart = false;
            server.Close();
        }

        private void OnAccept(TcpSocketAsync client)
        {
            // Every connection gets its own UserInfo, kept as the socket's UserState; ExecCall
            // reads it back for each request.
            var userInfo = new UserInfo();
            var clientAddress = client.RemoteEndPoint.ToString();
            // Keeps only the text before the first colon, so host:port becomes host; when there is
            // no colon, or it sits at index 0, the whole text is kept.
            var chrIndex = clientAddress.IndexOf(':');
            if (chrIndex > 0)
            {
                clientAddress = clientAddress.Substring(0, chrIndex);
            }
            userInfo.ClientAddress = clientAddress;
            userInfo.SendCallback = client.Send;
            userInfo.CloseClientCallback = client.Close;
            client.UserState = userInfo; 
        }

        private void OnServerError(TcpServer server, Exception ex)
        {
            LogUtils.Error("【ServerError】", ex, true);
        }

        private void OnClientError(TcpSocketAsync client, Exception ex)
        {
            try
            {
                // On a client error the Logout handler, if registered, is run through ExecCall
                // with no message; any exception there is swallowed so that error handling itself
                // cannot throw.
                if (cmdCallbackDic.ContainsKey(MsgCmdExtension.GetValue(MsgCmd.Logout)))
                {
                    var funcModel = cmdCallbackDic[MsgCmdExtension.GetValue(MsgCmd.Logout)];
                    ExecCall(funcModel, client, null);
                } 
            }
            catch { }
        }

        private void OnClientReceive(TcpSocketAsync client, byte[] data, int length)
        {
            // If the decrypted bytes do not deserialize, MsgData.Deserialize gives null and the
            // message is dropped without a reply.
            var bytes = EncryptUtils.Decrypt(data);

            var msg = MsgData.Deserialize(bytes);
            if (msg  != null)
            {
                try
                {
                    // A heartbeat gets a Succ reply from here, with no authorization check and no
                    // controller.
                    if (msg.Cmd == MsgCmd.HeartBeat)
                    {
                        msg.Rest();
                        msg.Status = MsgStatus.Succ;
                        client.Send(EncryptUtils.Encrypt(msg.Serialize()));
                        return;
                    }

                    if (cmdCallbackDic.ContainsKey(MsgCmdExtension.GetValue(msg.Cmd)))
                    {
                        var funcModel = cmdCallbackDic[MsgCmdExtension.GetValue(msg.Cmd)];
                        ExecCall(funcModel, client, msg);
                    }
                    else
                    {
                        // A command without a registered handler gets a NotSupport reply on the
                        // same message.
                        msg.Rest();
                        msg.Status = MsgStatus.NotSupport;
                        bytes = EncryptUtils.Encrypt(msg.Serialize());
                        client.Send(bytes);
                    }
                }
                catch(Exception ex)
                {
                    LogUtils.Error("【OnClientReceive】", ex, true);
                }
            }
        }

        /// <summary>
        /// Runs one handler: authorization first; when it passes, a new controller instance of the
        /// registered class is created, given Init, and the action is invoked with no arguments.
        /// Either a failed check's reply, the action's result or an Exception-status reply is then
        /// sent.
        /// </summary>
        private void ExecCall(CmdFuncModel funcModel, TcpSocketAsync client, MsgData msg)
        {
            if (funcModel != null && client != null)
            {
                ActionResult result = null; 
                try
                {
                    var userInfo = client.UserState as UserInfo;
                    // The static SessionUtils.UserInfo is set for the length of the call and
                    // cleared at its end, including after an exception.
                    SessionUtils.UserInfo = userInfo;

                    if (OnAuth(funcModel.AuthList, userInfo, msg, out result))
                    {
                        var baseController = Activator.CreateInstance(funcModel.ClassType) as BaseController;
                        baseController.Init(userInfo, msg);

                        // When the action returns null, no reply is sent.
                        result = funcModel.Func.Invoke(baseController, null) as ActionResult;
                    }
                }
                catch (Exception ex)
                {
                    // Reflection wraps exceptions thrown by the action, so the innermost exception
                    // is the one whose message is logged and returned.
                    while (ex.InnerException != null)
                    {
                        ex = ex.InnerException;
                    }

                    LogUtils.Error("【ExecCall】", ex, true);
                    try
                    {
                        result = new ActionResult();
                        result.SetMsg(MsgStatus.Exception, ex.Message);
                    }
                    catch { }
                }

                SessionUtils.UserInfo = null;
                if (result != null)
                {
                    if (client.IsConnected)
                    {
                        // Copying Cmd and Id from the request lets the client match this reply to
                        // its request.
                        result.Msg.Cmd = msg.Cmd;
                        result.Msg.Id = msg.Id;
                        var bytes = EncryptUtils.Encrypt(result.Msg.Serialize());
                        client.Send(bytes);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when the list is empty; otherwise all attributes share one context and run
        /// in list order, class-level ones before method-level ones. At the first failure, its
        /// Result is returned, or a TokenError no-permission reply when it set none.
        /// </summary>
        private bool OnAuth(List<AuthorizeAttribute> authList, UserInfo userInfo, MsgData msg, out ActionResult result)
        {
            result = null;
            if (authList != null && authList.Count > 0)
            {
                var authContext = new AuthorizationContext()
                {
                    IsAuth = false,
                    Msg = msg,
                    UserInfo = userInfo,
                    Result = null
                };

                foreach (var v in authList)
                {
                    v.OnAuthorization(authContext);
                    if (!authContext.IsAuth)
                    {
                        result = authContext.Result;
                        if (result == null)
                        {
                            result = new ActionResult();
                            result.SetMsg(MsgStatus.TokenError, "无权限请求！");
                        }
                        return false;
                    }
                }
            }

            return true;
        }
          
        public void Dispose()
        {
            Stop();
        }

        static FileBackupServer()
        {
            // Capacity is the number of MsgCmd names, the most distinct commands the table can
            // hold.
            cmdCallbackDic = new Dictionary<int, CmdFuncModel>(Enum.GetNames(typeof(MsgCmd)).Length);
            LoadCmdCallback();
        }

        /// <summary>
        /// Scans the assembly that defines BaseController for concrete subclasses; each public
        /// instance method that returns exactly ActionResult, takes no parameters and carries
        /// ActionAttribute becomes the handler for that command.
        /// </summary>
        private static void LoadCmdCallback()
        {
            var parentType = typeof(BaseController);
            var resultType = typeof(ActionResult);

            //注册Controller
            foreach (var t in parentType.Assembly.GetTypes())
            {
                if (t.IsClass && !t.IsAbstract && t.IsSubclassOf(parentType))
                {
                    // Class-level AuthorizeAttribute instances, including inherited ones, are
                    // gathered once per controller and put in front of each method's own list.
                    var objs = t.GetCustomAttributes(typeof(AuthorizeAttribute), true);

                    var methods = t.GetMethods(BindingFlags.Instance | BindingFlags.Public);
                    if (methods != null && methods.Length > 0)
                    {
                        foreach (var m in methods)
                        {
                            var returnType = m.ReturnType;
                            var paramTypes = m.GetParameters();
                            if (returnType == resultType)
                            {
                                if (paramTypes == null || paramTypes.Length == 0)
                                {
                                    var funcObjs = m.GetCustomAttributes(typeof(ActionAttribute), false);
                                    if (funcObjs != null && funcObjs.Length > 0)
                                    {
                                        var actionAttribute = funcObjs[0] as ActionAttribute;
                                        // When two methods claim the same command, the first found
                                        // in reflection order is kept and later ones are ignored
                                        // without warning.
                                        if (!cmdCallbackDic.ContainsKey(MsgCmdExtension.GetValue(actionAttribute.Cmd)))
                                        {
                                            var funcModel = new CmdFuncModel()
                                            {
                                                Cmd = actionAttribute.Cmd,
                                                ClassType = t,
                                                Func = m,
                                                AuthList = new List<AuthorizeAttribute>()
                                            };

                                            if (objs != null && objs.Length > 0)
                                            {
                                                foreach (var v in objs)
                                                {
                                                    funcModel.AuthList.Add(v as AuthorizeAttribute);
                                                }
                                            }

                                            var objs2 = m.GetCustomAttributes(typeof(AuthorizeAttribute), true);
                                            if (objs2 != null && objs2.Length > 0)
                                            {
                                                foreach (var v in objs2)
                                                {
                                                    funcModel.AuthList.Add(v as AuthorizeAttribute);
                                                }
                                            }

                                            cmdCallbackDic.Add(MsgCmdExtension.GetValue(funcModel.Cmd), funcModel);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private class CmdFuncModel
        {
            public MsgCmd Cmd { get; set; }
            public Type ClassType { get; set; }
            public MethodInfo Func { get; set; }
            public List<AuthorizeAttribute> AuthList { get; set; }
        }
    }
}
