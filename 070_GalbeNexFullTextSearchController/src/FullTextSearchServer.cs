/*
 * Runs the TCP command server. A static constructor scans this assembly once and builds a table
 * from command to controller action. Start opens the listening port and starts the service
 * helpers. Each received packet is decrypted, deserialized and routed through that table; a
 * matched command passes its authorization chain, runs on a fresh controller, and gets an
 * encrypted reply echoing the request's Cmd and Id. Every connection carries a UserInfo attached
 * at accept time, and a client error is routed to the Logout action.
 */
using CSR.Logs;
using CSR.Sockets;

using GalbeNex.FullTextSearch.Bll;
using GalbeNex.FullTextSearch.Common;
using GalbeNex.FullTextSearch.DTO;

using System;
using System.Collections.Generic;
using System.Reflection;

namespace GalbeNex.FullTextSearch.Controllers
{
    public class FullTextSearchServer : IDisposable
    {
        private TcpServer server;

        private bool isStart;
        /// <summary>
        /// Keyed by each command's GetValue result, filled once by the static constructor, then
        /// only read, and shared by every server instance.
        /// </summary>
        private static readonly Dictionary<int, CmdFuncModel> cmdCallbackDic;

        public FullTextSearchServer()
        {
            server = new TcpServer(8192, 8192);
            server.AcceptEvent += OnAccept;
            server.ServerErrorEvent += OnServerError;
            server.ClientErrorEvent += OnClientError;
            server.ClientReceiveEvent += OnClientReceive;
        }

        static FullTextSearchServer()
        {
            // Sized to the count of MsgCmd names, one slot per command.
            cmdCallbackDic = new Dictionary<int, CmdFuncModel>(Enum.GetNames(typeof(MsgCmd)).Length);
            LoadCmdCallback();
        }

        /// <summary>
        /// Registers only public instance methods of concrete BaseController subclasses that return
        /// exactly ActionResult, take no parameters and carry an ActionAttribute declared on the
        /// method itself.
        /// </summary>
        private static void LoadCmdCallback()
        {
            var ctype = typeof(BaseController);
            var rstype = typeof(ActionResult);
            var types = ctype.Assembly.GetTypes();
            foreach (var t in types)
            {
                if (t.IsClass && !t.IsAbstract && t.IsSubclassOf(ctype))
                {
                    var classAuths = t.GetCustomAttributes(typeof(AuthorizeAttribute), true);
                    var methods = t.GetMethods(BindingFlags.Instance | BindingFlags.Public);
                    if (methods == null || methods.Length == 0)
                        continue;
                    foreach (var m in methods)
                    {
                        var rt = m.ReturnType;
                        var ps = m.GetParameters();
                        if (rt != rstype)
                            continue;
                        if (ps == null || ps.Length == 0)
                        {
                            var attrs = m.GetCustomAttributes(typeof(ActionAttribute), false);
                            if (attrs != null && attrs.Length > 0)
                            {
                                var attr = attrs[0] as ActionAttribute;
                                // When two methods claim one command, the first met in GetTypes
                                // and GetMethods order is kept and later ones are skipped without
                                // notice.
                                if (!cmdCallbackDic.ContainsKey(attr.Cmd.GetValue()))
                                {
                                    var model = new CmdFuncModel()
                                    {
                                        Cmd = attr.Cmd,
                                        ClassType = t,
                                        Func = m,
                                        AuthList = new List<AuthorizeAttribute>()
                                    };
                                    // Class-level attributes are added before method-level ones,
                                    // so class checks run first; these attribute instances are
                                    // created once here and reused for every call.
                                    if (classAuths != null && classAuths.Length > 0)
                                    {
                                        foreach (var auth in classAuths)
                                        {
                                            model.AuthList.Add(auth as AuthorizeAttribute);
                                        }
                                    }
                                    var methodAuths = m.GetCustomAttributes(typeof(AuthorizeAttribute), true);
                                    if (methodAuths != null && methodAuths.Length > 0)
                                    {
                                        foreach (var auth in methodAuths)
                                        {
                                            model.AuthList.Add(auth as AuthorizeAttribute);
                                        }
                                    }
                                    cmdCallbackDic.Add(model.Cmd.GetValue(), model);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 启动服务；
        /// </summary>
        public void Start()
        {
            try
            {
                // A failure at any step is logged, the later steps are skipped and isStart stays
                // false.
                server.Start(ConfigUtils.Port);
                BaseBll.ServiceRegister();
                CreateIndexBll.Instance.Start();
                isStart = true;
            }
            catch (Exception e)
            {
                LogUtils.Error("【Start】", e, true);
            }
        }

        /// <summary>
        /// 停止服务；
        /// </summary>
        public void Stop()
        {
            isStart = false;
            server.Close();
        }

        private void OnAccept(TcpSocketAsync client)
        {
            var info = new UserInfo();
            var addr = client.RemoteEndPoint.ToString();
            // Keeps the text before the first colon of the remote endpoint, dropping the port;
            // with no colon the whole string is kept.
            var endIndex = addr.IndexOf(':');
            if (endIndex > 0)
            {
                addr = addr.Substring(0, endIndex);
            }
            info.ClientAddress = addr;
            // The send and close delegates let code holding only the UserInfo reach this
            // connection; ExecCall finds the caller through UserState.
            info.SendCallback = client.Send;
            info.CloseClientCallback = client.Close;
            client.UserState = info;
        }

        private void OnServerError(TcpServer server, Exception ex)
        {
            LogUtils.Error("【ServerError】", ex, true);
        }

        private void OnClientError(TcpSocketAsync client, Exception ex)
        {
            try
            {
                // A client error runs the Logout action with no message, and any exception from it
                // is swallowed so this handler never throws.
                if (cmdCallbackDic.ContainsKey(MsgCmd.Logout.GetValue()))
                {
                    var funcModel = cmdCallbackDic[MsgCmd.Logout.GetValue()];
                    ExecCall(funcModel, client, null);
                }
            }
            catch { }
        }

        private void OnClientReceive(TcpSocketAsync client, byte[] data, int length)
        {
            // A packet that deserializes to null is dropped with no reply.
            var msgData = EncryptUtils.Decrypt(data);
            var msg = MsgData.Deserialize(msgData);
            if (msg != null)
            {
                try
                {
                    // Cmd None is answered with an OK reply without looking up any handler;
                    // unregistered commands get an Unknown status instead.
                    if (msg.Cmd == MsgCmd.None)
                    {
                        msg.Rest();
                        msg.Status = MsgStatus.OK;
                        client.Send(EncryptUtils.Encrypt(msg.Serialize()));
                    }
                    else if (cmdCallbackDic.ContainsKey(msg.Cmd.GetValue()))
                    {
                        var funcModel = cmdCallbackDic[msg.Cmd.GetValue()];
                        ExecCall(funcModel, client, msg);
                    }
                    else
                    {
                        msg.Rest();
                        msg.Status = MsgStatus.Unknown;
                        msgData = msg.Serialize();
                        msgData = EncryptUtils.Encrypt(msgData);
                        client.Send(msgData);
                    }
                }
                catch (Exception e)
                {
                    LogUtils.Error("【OnClientReceive】", e, true);
                }
            }
        }

        private void ExecCall(CmdFuncModel funcModel, TcpSocketAsync client, MsgData msg)
        {
            if (funcModel != null && client != null)
            {
                ActionResult result = null;
                try
                {
                    // The caller's UserInfo is published on SessionUtils for the duration of the
                    // call and cleared afterward, also after an exception.
                    var get = client.UserState as UserInfo;
                    SessionUtils.UserInfo = get;
                    if (OnAuth(funcModel.AuthList, get, msg, out result))
                    {
                        var controller = Activator.CreateInstance(funcModel.ClassType) as BaseController;
                        controller.Init(get, msg);
                        result = funcModel.Func.Invoke(controller, null) as ActionResult;
                    }
                }
                catch (Exception e)
                {
                    // Reflection wraps action exceptions in TargetInvocationException, so the
                    // innermost one is unwrapped to log it and return its message as a ServerError
                    // reply.
                    while (e.InnerException != null)
                        e = e.InnerException;
                    LogUtils.Error("【ExecCall】", e, true);
                    try
                    {
                        result = new ActionResult();
                        result.SetMsg(MsgStatus.ServerError, e.Message);
                    }
                    catch { }
                }
                SessionUtils.UserInfo = null;
                // Nothing is sent when no result exists or the client is gone; the request's Cmd
                // and Id are copied to pair the reply with it.
                if (result != null && client.IsConnected)
                {
                    result.Msg.Cmd = msg.Cmd;
                    result.Msg.Id = msg.Id;
                    var resultData = EncryptUtils.Encrypt(result.Msg.Serialize());
                    client.Send(resultData);
                }
            }
        }

        /// <summary>
        /// Returns true with a null result when the list is empty; otherwise checks attributes in
        /// list order, and on the first refusal returns false with that attribute's reply, or a
        /// NeedAuth reply when it set none.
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
                foreach (var auth in authList)
                {
                    auth.OnAuthorization(authContext);
                    if (!authContext.IsAuth)
                    {
                        result = authContext.Result;
                        if (result == null)
                        {
                            result = new ActionResult();
                            result.SetMsg(MsgStatus.NeedAuth, "无权限请求！");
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

        /// <summary>
        /// Cached registration of one action: its command, the controller type to create, the
        /// method to invoke and its attributes in run order.
        /// </summary>
        private class CmdFuncModel
        {
            public MsgCmd Cmd { get; set; }

            public Type ClassType { get; set; }

            public MethodInfo Func { get; set; }

            public List<AuthorizeAttribute> AuthList { get; set; }
        }
    }
}
