/*
 * Hosts the log service over TCP and dispatches each decoded MsgData to a controller action by its
 * command. A static constructor scans this assembly once and fills a shared command table with
 * each action method and its Authorize filters. OnAccept attaches a UserInfo to every connection.
 * OnClientReceive answers heartbeats directly, routes known commands through ExecCall and replies
 * Unknown otherwise. ExecCall runs the filters, creates a controller, invokes the action and sends
 * the result back tagged with the request's Cmd and Id.
 */
using CSR.Logs;
using CSR.Sockets;
using GalbeNex.Logs.Bll;
using GalbeNex.Logs.Common;
using GalbeNex.Logs.DTO;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;

namespace GalbeNex.Logs.Controllers
{
    /// <summary>
    /// 日志服务端
    /// </summary>
    public class LogServer : IDisposable
    {
        /// <summary>
        /// Created in the constructor with its four events wired; Start binds it to the configured
        /// port.
        /// </summary>
        private TcpServer server = null;
        private bool isStart = false;
        /// <summary>
        /// Command table keyed by the integer value of MsgCmd, shared by all instances and filled
        /// once by the static constructor. Its initial capacity is the number of MsgCmd names, and
        /// after loading it is only read.
        /// </summary>
        private static readonly Dictionary<int, CmdFuncModel> cmdCallbackDic =
            new Dictionary<int, CmdFuncModel>(Enum.GetNames(typeof(MsgCmd)).Length);

        /// <summary>
        /// 构造函数
        /// </summary>
        public LogServer()
        {
            this.server = new TcpServer(8192, 8192);
            // Handlers are hooked here, before Start, so no connection or message arrives without
            // them.
            this.server.AcceptEvent += this.OnAccept;
            this.server.ServerErrorEvent += this.OnServerError;
            this.server.ClientErrorEvent += this.OnClientError;
            this.server.ClientReceiveEvent += this.OnClientReceive;
        }

        /// <summary>
        /// 启动服务
        /// </summary>
        public void Start()
        {
            try
            {
                // Registration runs before the port is opened. An exception from either step is
                // logged, not rethrown, so isStart stays false and callers must not assume the
                // server is listening.
                BaseBll.ServiceRegister();
                this.server.Start(ConfigUtils.Port);
                this.isStart = true;
            }
            catch (System.Exception ex)
            {
                LogUtils.Error("【Start】", ex, true);
            }
        }

        /// <summary>
        /// 停止服务
        /// </summary>
        public void Stop()
        {
            this.isStart = false;
            this.server.Close();
        }

        #region Server

        #region events

        private void OnAccept(TcpSocketAsync client)
        {
            UserInfo userInfo = new UserInfo();
            string address = client.RemoteEndPoint.ToString();
            int indexOf = address.IndexOf(':');
            if (indexOf > 0)
                address = address.Substring(0, indexOf);
            userInfo.ClientAddress = address;
            // The UserInfo stored in UserState carries this client's send and close delegates;
            // ExecCall reads it back with as UserInfo.
            userInfo.SendCallback = client.Send;
            userInfo.CloseClientCallback = client.Close;
            client.UserState = userInfo;
        }

        private void OnServerError(TcpServer server, System.Exception ex)
        {
            LogUtils.Error("【ServerError】", ex, true);
        }

        private void OnClientError(TcpSocketAsync client, System.Exception ex)
        {
            try
            {
                // On a client error the Logout action, when registered, is run with a null
                // message. Anything it throws is swallowed here.
                if (cmdCallbackDic.ContainsKey(MsgCmd.Logout.GetValue()))
                {
                    CmdFuncModel funcModel = cmdCallbackDic[MsgCmd.Logout.GetValue()];
                    ExecCall(funcModel, client, null);
                }
            }
            catch { }
        }

        private void OnClientReceive(TcpSocketAsync client, byte[] data, int length)
        {
            byte[] networkData = data;
            // The received buffer is deserialized whole; a buffer that yields null is dropped
            // without a reply.
            MsgData msg = MsgData.Deserialize(networkData);
            if (msg != null)
            {
                try
                {
                    // Heartbeats bypass the command table and controllers: the same message is
                    // reset, marked OK and echoed back.
                    if (msg.Cmd == MsgCmd.HB)
                    {
                        msg.Rest();
                        msg.Status = MsgStatus.OK;
                        client.Send(msg.Serialize());
                        return;
                    }

                    if (cmdCallbackDic.ContainsKey(msg.Cmd.GetValue()))
                    {
                        CmdFuncModel funcModel = cmdCallbackDic[msg.Cmd.GetValue()];
                        ExecCall(funcModel, client, msg);
                    }
                    else
                    {
                        // A command with no registered action gets its own message reset and
                        // returned with status Unknown.
                        msg.Rest();
                        msg.Status = MsgStatus.Unknown;
                        networkData = msg.Serialize();
                        client.Send(networkData);
                    }
                }
                catch (System.Exception ex)
                {
                    LogUtils.Error("【OnClientReceive】", ex, true);
                }
            }
        }

        #endregion

        #endregion

        #region Mothod

        /// <summary>
        /// Unless both funcModel and client are non-null, nothing runs and nothing is sent.
        /// </summary>
        private void ExecCall(CmdFuncModel funcModel, TcpSocketAsync client, MsgData msg)
        {
            if (funcModel != null && client != null)
            {
                ActionResult result = null;
                try
                {
                    UserInfo userInfo = client.UserState as UserInfo;
                    // SessionUtils.UserInfo holds the caller only during this call. It is reset to
                    // null after the catch, so the reset also happens after an exception.
                    SessionUtils.UserInfo = userInfo;

                    // When a filter fails, result already holds its reply and the action is
                    // skipped.
                    bool isAuth = OnAuth(funcModel.AuthList, userInfo, msg, out result);
                    if (isAuth)
                    {
                        // A new controller is built for every call, so state set in Init never
                        // leaks between requests. Each controller class needs a public
                        // parameterless constructor.
                        BaseController controller =
                            Activator.CreateInstance(funcModel.ClassType) as BaseController;
                        controller.Init(userInfo, msg);
                        // Invoke passes no arguments, matching the parameterless methods
                        // LoadCmdCallback registers.
                        result = funcModel.Func.Invoke(controller, null) as ActionResult;
                    }
                }
                catch (Exception ex)
                {
                    // Reflection wraps action exceptions in TargetInvocationException, so the
                    // innermost exception is unwrapped to log it and return its message as
                    // ServerError.
                    while (ex.InnerException != null)
                        ex = ex.InnerException;
                    LogUtils.Error("【ExecCall】", ex, true);
                    try
                    {
                        result = new ActionResult();
                        result.SetMsg(MsgStatus.ServerError, ex.Message);
                    }
                    catch { }
                }
                SessionUtils.UserInfo = null;

                // A reply goes out only if there is a result and the socket is still connected. It
                // is stamped with the request's Cmd and Id so the client can pair it with its
                // request.
                if (result != null && client.IsConnected)
                {
                    result.Msg.Cmd = msg.Cmd;
                    result.Msg.Id = msg.Id;
                    byte[] networkData = result.Msg.Serialize();
                    client.Send(networkData);
                }
            }
        }

        /// <summary>
        /// 命令授权
        /// </summary>
        /// <param name="authList">授权过滤器列表</param>
        /// <param name="userInfo">命令所属用户信息</param>
        /// <param name="msg">命令数据</param>
        /// <param name="result">命令执行结果</param>
        /// <returns>授权过滤是否通过，当返回true，继续执行命令，否则，直接返回result命令执行结果。</returns>
        private bool OnAuth(List<AuthorizeAttribute> authList, UserInfo userInfo, MsgData msg, out ActionResult result)
        {
            // Filters run in list order, class-level ones first, and all share one context; the
            // first filter that leaves IsAuth false ends the check. A failing filter that sets no
            // Result gets a NeedLogin reply, and an empty or null list allows the call.
            result = null;
            if (authList != null && authList.Count > 0)
            {
                AuthorizationContext authContext = new AuthorizationContext
                {
                    IsAuth = false,
                    Msg = msg,
                    UserInfo = userInfo,
                    Result = null,
                };
                foreach (AuthorizeAttribute authorize in authList)
                {
                    authorize.OnAuthorization(authContext);
                    if (!authContext.IsAuth)
                    {
                        result = authContext.Result;
                        if (result == null)
                        {
                            result = new ActionResult();
                            result.SetMsg(MsgStatus.NeedLogin, "无权限请求！");
                        }
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        #region IDisposable 成员

        public void Dispose()
        {
            this.Stop();
        }

        #endregion

        #region static

        /// <summary>
        /// Runs once before LogServer is first used, so the table is full before any instance
        /// accepts clients.
        /// </summary>
        static LogServer()
        {
            LoadCmdCallback();
        }

        /// <summary>
        /// 加载命令处理
        /// </summary>
        private static void LoadCmdCallback()
        {
            Type baseType = typeof(BaseController);
            Type resultType = typeof(ActionResult);
            Type[] types = baseType.Assembly.GetTypes();
            foreach (Type type in types)
            {
                // Only concrete BaseController subclasses in BaseController's own assembly are
                // scanned.
                if (type.IsClass && !type.IsAbstract && type.IsSubclassOf(baseType))
                {
                    // Class-level Authorize attributes, inherited ones included, apply to every
                    // action of that class.
                    object[] class_attr = type.GetCustomAttributes(typeof(AuthorizeAttribute), true);
                    MethodInfo[] methods = type.GetMethods(BindingFlags.Instance | BindingFlags.Public);
                    if (methods != null && methods.Length > 0)
                    {
                        foreach (MethodInfo method in methods)
                        {
                            Type returnType = method.ReturnType;
                            ParameterInfo[] parameters = method.GetParameters();
                            //方法返回值为ActonResult且没有参数
                            if (returnType == resultType && (parameters == null || parameters.Length == 0))
                            {
                                object[] cmd_attrs = method.GetCustomAttributes(typeof(ActionAttribute), false);
                                if (cmd_attrs != null && cmd_attrs.Length > 0)
                                {
                                    ActionAttribute actionAttr = cmd_attrs[0] as ActionAttribute;
                                    // When two methods declare the same command, the first one
                                    // found keeps it and later ones are silently skipped; that
                                    // order follows GetTypes and GetMethods.
                                    if (!cmdCallbackDic.ContainsKey(actionAttr.Cmd.GetValue()))
                                    {
                                        CmdFuncModel funcModel = new CmdFuncModel
                                        {
                                            Cmd = actionAttr.Cmd,
                                            ClassType = type,
                                            Func = method,
                                            AuthList = new List<AuthorizeAttribute>(),
                                        };
                                        if (class_attr != null && class_attr.Length > 0)
                                        {
                                            foreach (object attr in class_attr)
                                            {
                                                funcModel.AuthList.Add(attr as AuthorizeAttribute);
                                            }
                                        }
                                        object[] methods_attr = method.GetCustomAttributes(typeof(AuthorizeAttribute), true);
                                        if (methods_attr != null && methods_attr.Length > 0)
                                        {
                                            foreach (object attr in methods_attr)
                                            {
                                                funcModel.AuthList.Add(attr as AuthorizeAttribute);
                                            }
                                        }
                                        cmdCallbackDic.Add(funcModel.Cmd.GetValue(), funcModel);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region private class

        /// <summary>
        /// One table entry: the controller type to instantiate, the method to invoke and the
        /// filters to run, class filters before method filters.
        /// </summary>
        private class CmdFuncModel
        {
            /// <summary>
            /// 命令
            /// </summary>
            public MsgCmd Cmd { get; set; }

            /// <summary>
            /// 控制器类
            /// </summary>
            public Type ClassType { get; set; }

            /// <summary>
            /// 方法
            /// </summary>
            public MethodInfo Func { get; set; }

            /// <summary>
            /// 授权过滤器
            /// </summary>
            public List<AuthorizeAttribute> AuthList { get; set; }
        }

        #endregion
    }
}
