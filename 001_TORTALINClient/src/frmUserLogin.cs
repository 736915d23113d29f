/*
 * Signs the user in, either silently or through this modal dialog. UserAuth loads the domain list,
 * then, from the PublicPC cache flag, the platform, the server's AccountAuth and AuthMethod
 * settings and the Windows account's domain, either fills globalValue.UserName, DomainID or UserID
 * and returns, or sets FormShowMode to 1 and shows the form. In the dialog, login_Btn_Click signs
 * in with the typed account and the domain chosen in comboBox1, may require a password change when
 * strong passwords are enforced, and caches the account in the config. globalValue.continutePrint
 * carries the outcome: Load clears it and success sets it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TORTALIN.Common;
using System.Management;

namespace TORTALIN.Client
{
    public partial class frmUserLogin : Form
    {
        //0 正常用户登录窗体
        //1  重密码窗体
        int FormShowMode = 0;

        public frmUserLogin()
        {
            InitializeComponent();
        }

        private bool PwdIsStrong(string pwd)
        {
            // The lookaheads require a digit, a letter and a non-alphanumeric character following
            // at least one printable ASCII character, and at least 8 characters must remain from
            // the match point; IgnorePatternWhitespace drops the line breaks and spaces in the
            // pattern. "abc12345!" passes, "abcd1234" fails for lack of a symbol.
            System.Text.RegularExpressions.Regex reg =
            new System.Text.RegularExpressions.Regex(@"(?=.*[0-9])
                                                        (?=.*[a-zA-Z])
                                                        (?=([\x21-\x7e]+)[^a-zA-Z0-9])
                                                        .{8,30}"
                                                      , System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnorePatternWhitespace);
            return reg.IsMatch(pwd);
        }

        private void login_Btn_Click(object sender, EventArgs e)
        {
            #region
            try
            {
                // Trimmed text from both boxes is sent with the DomainID set by
                // comboBox1_SelectedIndexChanged; a positive UserID counts as success.
                globalValue.UserID = ServerBiz.Login(userName_tb.Text.Trim(), pswd_tb.Text.Trim(), globalValue.DomainID);
            }
            catch { }

            #endregion

            try
            {
                if (globalValue.UserID > 0)
                {
                    // The strong-password rule is checked only for DomainID 0, the id also given
                    // to the fallback "local" entry.
                    if (globalValue.DomainID == 0)
                    {
                        //系统是否开启强密码限制
                        bool isOpen = ServerBiz.IsOpenStrongPwd();

                        if (isOpen)//开启限制后提示用户修改登陆密码
                        {
                            if (!PwdIsStrong(pswd_tb.Text.Trim()))
                            {
                                //提示修改登陆密码
                                frmChangePWD frmPwd = new frmChangePWD();
                                // After frmChangePWD closes, continutePrint decides: true keeps
                                // this dialog open with the password cleared and message msg-801,
                                // false closes it without caching anything or logging success.
                                frmPwd.ShowDialog();

                                //是否强制修改密码
                                if (globalValue.continutePrint == true)//未强制修改登陆密码
                                {
                                    pswd_tb.Text = "";
                                    globalValue.theWarnbox("msg-801");
                                    return;
                                }
                                else
                                {
                                    this.Close();
                                    return;
                                }
                            }

                        }
                    }


                    // Checked, the account, the Base64-encoded password, rememberPWD 1 and the
                    // domain id are cached for automatic login in UserAuth; unchecked, the
                    // password is blanked and rememberPWD set to 0, while any earlier FieldID
                    // stays.
                    if (isPsw.Checked)
                    {
                        ConfigHelper.setConfigValue("cache", "last_user", userName_tb.Text.Trim());
                        ConfigHelper.setConfigValue("cache", "last_password", ConfigHelper.EncodeBase64(pswd_tb.Text.Trim()));
                        ConfigHelper.setConfigValue("cache", "rememberPWD", "1");
                        ConfigHelper.setConfigValue("cache", "FieldID", globalValue.DomainID.ToString());
                    }
                    else
                    {
                        ConfigHelper.setConfigValue("cache", "last_user", userName_tb.Text.Trim());
                        ConfigHelper.setConfigValue("cache", "last_password", "");
                        ConfigHelper.setConfigValue("cache", "rememberPWD", "0");
                    }
                    globalValue.thisPathLog("用户登陆成功 UserID ：" + globalValue.UserID.ToString());
                    // Set only on success here and on UserAuth's silent paths; Load resets it to
                    // false.
                    globalValue.continutePrint = true;
                    this.Close();
                }
                else
                {
                    // Otherwise err-209 is shown and the dialog stays open for another try.
                    globalValue.theWarnbox("err-209");
                }
            }
            catch { }
        }
        /// <summary>
        ///  用户验证流程
        /// </summary>
        public void UserAuth()
        {
            try
            {
                // Domains from the server feed comboBox1; a null result leaves the list empty.
                List<DomainModel> list = new List<DomainModel>();
                var cmbList = ServerBiz.GetDomainList();
                if (cmbList != null)
                {
                    foreach (var item in cmbList)
                    {
                        list.Add(new DomainModel(item.Name, item.Id));
                    }
                }
                ////公共电脑
                if (ConfigHelper.getConfigValue("cache", "PublicPC") == "1")
                {
                    // A shared PC (PublicPC "1") skips every automatic login and always shows the
                    // dialog for name and password.
                    globalValue.thisPathLog("公共电脑");
                    globalValue.AuthMethod = 1;//公共电脑 用户名密码登陆
                    //list 有供系统管理添加一个local
                    if (!(list.Count > 0))
                    {
                        // An empty domain list gets a "local" entry with id 0 so the combo box has
                        // one choice.
                        list.Add(new DomainModel("local", 0));
                    }

                    this.comboBox1.DataSource = list;
                    comboBox1.DisplayMember = "Name";

                    //显示登陆窗口
                    this.ShowDialog();
                    return;
                }

                // These defaults are what the Linux path and the final log use, since only the
                // Windows path asks the server.
                bool accountAuth = true;//账户验证开关
                int AuthMethod = 1;//无法识别域及账户登陆
                if (!globalValue.isLinux)
                {
                    #region WCF获取认证方式
                    ServiceRequest serverBiz = new ServiceRequest(globalValue.IP);
                    // AccountAuth false identifies the user without a login; AuthMethod 1 to 4
                    // choose the value used as the user name, and 0 leads to cached or typed
                    // credentials.
                    accountAuth = serverBiz.Get<bool>(ConfigHelper.getConfigValue("url", "AccountAuth"), null);

                    ServiceRequest serverBiz2 = new ServiceRequest(globalValue.IP);
                    AuthMethod = serverBiz2.Get<int>(ConfigHelper.getConfigValue("url", "AuthMethod"), null);

                    globalValue.thisPathLog("获取认证方式：" + AuthMethod.ToString());
                    #endregion
                    #region 没有获取用户名 则计算用户名
                    if (!accountAuth)
                    {
                        // AuthMethod 1 uses the Windows user name, 2 the local IP, 3 the MAC and 4
                        // the machine name; other values leave UserName as it was. No UserID is
                        // obtained here, and with FormShowMode 0 the method returns below if
                        // UserName is set.
                        if (AuthMethod == 1) globalValue.UserName = Environment.UserName;
                        else if (AuthMethod == 2) globalValue.UserName = globalValue.GetLocalIP();
                        else if (AuthMethod == 3) globalValue.UserName = globalValue.getLocalMac();
                        else if (AuthMethod == 4) globalValue.UserName = Environment.MachineName;
                    }
                    #endregion
                    else //判断域登陆
                    {
                        #region 遍历获取用户名
                        // If GetDomainList returned null, this loop throws and the catch logs it
                        // and shows err-210.
                        foreach (var item in cmbList)
                        {
                            string domainName = item.Name.ToLower().Replace("www.", string.Empty).Replace(".com", string.Empty);
                            // Reset on every iteration so that after the loop a null UserName
                            // means no domain matched.
                            globalValue.UserName = null;
                            if (Environment.UserDomainName.ToLower().Contains(domainName) || domainName.Contains(Environment.UserDomainName.ToLower()))
                            {
                                FormShowMode = 0;
                                globalValue.UserName = Environment.UserName;
                                globalValue.DomainID = item.Id;
                                break;
                            }
                        }
                        #endregion

                        #region 判断认证方式
                        // No domain match with AuthMethod 0: try the cached credentials, or fall
                        // back to the dialog.
                        if (string.IsNullOrEmpty(globalValue.UserName) && AuthMethod == 0)
                        {
                            if (ConfigHelper.getConfigValue("cache", "rememberPWD") == "1")
                            {
                                int DomainID = 0;
                                if (!string.IsNullOrEmpty(ConfigHelper.getConfigValue("cache", "FieldID")))
                                {
                                    // A non-numeric FieldID makes int.Parse throw, which ends in
                                    // the err-210 catch.
                                    DomainID = int.Parse(ConfigHelper.getConfigValue("cache", "FieldID"));
                                }
                                GalbeNex.DriveServer.ViewModels.LoginViewModel loginInfo = new GalbeNex.DriveServer.ViewModels.LoginViewModel()
                                {
                                    Account = ConfigHelper.getConfigValue("cache", "last_user"),
                                    DomainId = DomainID,
                                    Password = ConfigHelper.DecodeBase64(ConfigHelper.getConfigValue("cache", "last_password"))
                                };
                                #region wcf自动登陆
                                ServiceRequest serverBiz3 = new ServiceRequest(globalValue.IP);
                                // The status and error go straight into globalValue; UserID is
                                // taken from the returned user only when Status is OK.
                                var user = serverBiz3.Get<GalbeNex.DriveServer.ViewModels.UserModel>(ConfigHelper.getConfigValue("url", "UserLogin"), loginInfo, out globalValue.Status, out globalValue.Error);
                                if (globalValue.Status == ResultStatus.OK)
                                {
                                    globalValue.UserID = user.Id;
                                    globalValue.thisPathLog(globalValue.UserID.ToString());
                                    globalValue.thisPathLog("用户自动登录成功：" + globalValue.UserID.ToString());
                                    //自动登陆成功 其他地方不在新建Form
                                    globalValue.continutePrint = true;

                                    //系统是否开启强密码限制
                                    bool isOpen = ServerBiz.IsOpenStrongPwd();

                                    if (isOpen)//开启限制后密码不合格需手动登陆
                                    {
                                        // With strong passwords enforced, a cached password that
                                        // fails PwdIsStrong cancels the silent login and shows the
                                        // dialog, although UserID is already set.
                                        if (!PwdIsStrong(loginInfo.Password))
                                        {
                                            globalValue.continutePrint = false;
                                            FormShowMode = 1;
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }
                                else
                                {
                                    globalValue.continutePrint = false;
                                    FormShowMode = 1;
                                }
                                #endregion

                            }
                            else
                            {
                                // No cached password: name-and-password login through the dialog.
                                globalValue.AuthMethod = 1;//用户名密码登陆
                                FormShowMode = 1;
                            }
                        }
                        else if (string.IsNullOrEmpty(globalValue.UserName) && AuthMethod != 0)
                        {
                            // No domain match with a non-zero AuthMethod: same name sources as
                            // above; a value outside 1 to 4 leaves UserName null and leads to the
                            // log line at the end.
                            if (AuthMethod == 1) globalValue.UserName = Environment.UserName;
                            else if (AuthMethod == 2) globalValue.UserName = globalValue.GetLocalIP();
                            else if (AuthMethod == 3) globalValue.UserName = globalValue.getLocalMac();
                            else if (AuthMethod == 4) globalValue.UserName = Environment.MachineName;
                        }
                        else
                        {
                            globalValue.thisPathLog("用户在域中！");

                            // A matched domain signs in silently with the Windows user name and
                            // that domain's id; UserID is not set here.
                            globalValue.continutePrint = true;//自动登陆成功 其他地方不在新建Form
                            return;
                        }
                        #endregion
                    }
                }
                else
                {
                    #region linux系统自动登陆
                    // On Linux the account name already in globalValue.UserName is tried first; a
                    // positive UserID ends authentication.
                    globalValue.UserID = ServerBiz.LoginByAccount(globalValue.UserName);
                    if (globalValue.UserID > 0)
                    {
                        globalValue.continutePrint = true;
                        return;
                    }

                    if (ConfigHelper.getConfigValue("cache", "rememberPWD") == "1")//自动登陆
                    {
                        int DomainID = 0;
                        if (!string.IsNullOrEmpty(ConfigHelper.getConfigValue("cache", "FieldID")))
                        {
                            DomainID = int.Parse(ConfigHelper.getConfigValue("cache", "FieldID"));
                        }
                        GalbeNex.DriveServer.ViewModels.LoginViewModel loginInfo = new GalbeNex.DriveServer.ViewModels.LoginViewModel()
                        {
                            Account = ConfigHelper.getConfigValue("cache", "last_user"),
                            DomainId = DomainID,
                            Password = ConfigHelper.DecodeBase64(ConfigHelper.getConfigValue("cache", "last_password"))
                        };

                        // Cached credentials go straight to ServerBiz.Login; success keeps
                        // FormShowMode 0, so the dialog is skipped below only if UserName is
                        // non-null.
                        globalValue.UserID = ServerBiz.Login(loginInfo.Account, loginInfo.Password, loginInfo.DomainId);
                        if (globalValue.UserID > 0)
                        {
                            //自动登陆成功 其他地方不在新建Form
                            globalValue.continutePrint = true;
                            FormShowMode = 0;
                        }
                        else
                        {
                            globalValue.continutePrint = false;
                            FormShowMode = 1;
                        }
                    }
                    else
                    {
                        globalValue.continutePrint = false;
                        FormShowMode = 1;
                    }
                    #endregion
                }
                #region 判断当前窗口是否显示
                // Mode 0 with a known UserName returns silently, mode 1 shows the dialog, and mode
                // 0 without a UserName only logs the inputs.
                if (FormShowMode == 0 && globalValue.UserName != null)
                {
                    globalValue.thisPathLog("其他方式登录：" + AuthMethod.ToString() + "   用户名：" + globalValue.UserName);
                    //继续执行不弹出框登陆
                    return;
                }
                else if (FormShowMode == 1)
                {
                    // Same fallback "local" entry as on the shared-PC path.
                    if (!(list.Count > 0))
                    {
                        list.Add(new DomainModel("local", 0));
                    }

                    this.comboBox1.DataSource = list;
                    comboBox1.DisplayMember = "Name";

                    //显示登陆窗口
                    this.ShowDialog();
                }
                else
                {
                    globalValue.thisPathLog("没有获取正确的认证方式！  窗体显示：" + FormShowMode.ToString() + "   用户名：" + globalValue.UserName + "  认证方式：" + AuthMethod.ToString() + "   是否开启认证：" + accountAuth.ToString());
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Any exception logs its message and shows err-210 without opening the dialog.
                globalValue.thisPathLog("用户认证出错：" + ex.Message.ToString());
                globalValue.theWarnbox("err-210");
            }
        }
        /// <summary>
        /// 系统域选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DomainModel pm = this.comboBox1.SelectedItem as DomainModel;
            // Keeps globalValue.DomainID in step with the selection; login_Btn_Click sends this
            // id.
            globalValue.DomainID = pm.ID;
        }

        private void cancle_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmUserLogin_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new Icon(AppDomain.CurrentDomain.BaseDirectory.ToString() + "main.ico");

                // Cleared on load so that cancelling or closing the dialog leaves it false unless
                // a successful login sets it.
                globalValue.continutePrint = false;
            }
            catch { }
        }
    }
}
