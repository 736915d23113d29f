/*
 * Runs the tray-resident window that lists the managed services, shows their port and status, and
 * lets the user start, stop or configure them, import a licence and apply an update package. The
 * constructor disables the UI and queues LoadData on the thread pool. LoadData builds the shared
 * model list, fills the list view on the UI thread and then starts RefreshStatus, which polls
 * every model in a loop until isClosing is set. Work that blocks (starting, stopping, restarting,
 * launching the updater) runs on pool threads and reaches the UI only through sync. Each such
 * action disables the UI first, and the UI is enabled again by a posted callback when the work
 * ends.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Licence;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace GalbeNex.WinTools
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// UI-thread context captured in the constructor; pool threads use Send (blocking) or Post
        /// (queued) on it whenever they touch controls.
        /// </summary>
        SynchronizationContext sync;
        /// <summary>
        /// Managed id of the UI thread, so SetMessageText can tell whether it may set the label
        /// directly.
        /// </summary>
        int threadId;
        ServiceFactory servicesInfo;
        /// <summary>
        /// Models loaded by LoadData; it stays null until LoadAll returns, and RefreshStatus is
        /// only queued after it is set.
        /// </summary>
        List<ShowInfoModel> list;
        /// <summary>
        /// Set only by the exit handlers; it ends the RefreshStatus loop and lets OnClosing close
        /// instead of hiding.
        /// </summary>
        bool isClosing = false;

        public MainForm()
        {
            sync = SynchronizationContext.Current;
            threadId = Thread.CurrentThread.ManagedThreadId;
            try
            {
                // Reading Handle forces the window handle to be created before
                // InitializeComponent. The handle is written as text next to the executable, which
                // is what another process needs to send this window the custom messages handled in
                // WndProc. Any failure to write the file is ignored.
                File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "WinTools.hwnd", Handle.ToString(), Encoding.UTF8);
            }
            catch { }
            InitializeComponent();
            // Manual placement replaces the designer's CenterScreen. For example, with a working
            // area 1920 wide and a form 452 wide, X is (1920 - 452) / 2 = 734.
            StartPosition = FormStartPosition.Manual;
            var area = Screen.GetWorkingArea(this);
            Location = new System.Drawing.Point((area.Width - this.Width) / 2, (area.Height - this.Height) / 2);

            var assembly = System.Reflection.Assembly.GetAssembly(GetType());
            if (assembly != null)
            {
                var name = assembly.GetName();
                if (name != null)
                {
                    // Appends the assembly version to the caption in brackets.
                    this.Text = string.Format("{0}({1})", this.Text, name.Version);
                }
            }

            // The machine-code and licence menus stay hidden until ServiceFactory raises
            // LoadBusinessEvent during LoadAll.
            toolStripMenuItem_Get.Visible = false;
            toolStripMenuItem_License.Visible = false;
            toolStripMenuItemLicesenInfo.Visible = false;
            SetEnabled(false);
            SetMessageText("正在初始化......");
            servicesInfo = new ServiceFactory();
            // Loading runs on a pool thread so the spinner and label stay responsive; every later
            // UI change from that thread goes through sync.
            ThreadPool.QueueUserWorkItem(LoadData);
        }

        /// <summary>
        /// Shows a progress text on the overlay label and logs it at debug level. On the UI thread
        /// it sets the label directly. On any other thread it uses Send, so the caller waits until
        /// the label has been changed. It is wired to ServiceFactory.MessageEvent, so factory
        /// messages raised on the loading thread arrive here.
        /// </summary>
        void SetMessageText(string text)
        {
            if (threadId == Thread.CurrentThread.ManagedThreadId)
            {
                label1.Text = text;
            }
            else
            {
                sync.Send(new SendOrPostCallback(o =>
                {
                    label1.Text = o as string;
                }), text);
            }
            CSR.Logs.LogUtils.Debug(text);
        }

        protected override void WndProc(ref Message m)
        {
            // 1025 and 1026 are WM_USER + 1 and WM_USER + 2. The first brings the window to front
            // as a tray double-click would, and the second ends the application without going
            // through the hide-on-close path. All other messages go to the base handler.
            if (m.Msg == 1025)
            {
                ShowMain();
            }
            else if (m.Msg == 1026)
            {
                Application.Exit();
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Pool-thread startup sequence: it adjusts the TCP port setting, records the version in
        /// the registry and logs the hardware serial before any service is loaded. The factory
        /// events are subscribed before LoadAll so that messages, errors and the business-loaded
        /// signal raised during loading are not lost.
        /// </summary>
        void LoadData(object obj)
        {
            CSR.Common.DeviceInfoUtils.SetTcpMaxUserPort();
            UpdateVersion();
            LicenceUtils.SerialNumberCall = new Action<string>(o =>
            {
                CSR.Logs.LogUtils.Debug("【机器硬件信息】" + o);
            });
            LicenceUtils.GetSerialNumber();
            servicesInfo.MessageEvent += SetMessageText;
            servicesInfo.ServiceErrorEvent += ErrorCall;
            servicesInfo.LoadBusinessEvent += () =>
            {
                // Post, not Send, so the factory is not blocked waiting for the UI while it is
                // still loading.
                sync.Post(new SendOrPostCallback(o =>
                {
                    toolStripMenuItem_Get.Visible = true;
                    toolStripMenuItem_License.Visible = true;
                    toolStripMenuItemLicesenInfo.Visible = true;
                }), null);
            };
            list = servicesInfo.LoadAll();

            // All list-view work happens in this posted callback on the UI thread. Each row keeps
            // its model in Tag, which later handlers read back to find the selected service.
            sync.Post(new SendOrPostCallback(o =>
            {
                SetEnabled(true);
                listView1.BeginUpdate();
                listView1.Items.Clear();
                foreach (var item in list)
                {
                    ListViewItem li = new ListViewItem(new string[] { item.ShowText, item.Port, item.StatusText });
                    li.Tag = item;
                    listView1.Items.Add(li);
                }
                listView1.EndUpdate();
                // Polling starts only after the rows exist, because the refresh callback finds
                // rows by their Tag.
                ThreadPool.QueueUserWorkItem(RefreshStatus);
            }), null);
        }

        /// <summary>
        /// Shows a factory error in a modal box. Send blocks the raising thread until the user
        /// dismisses it.
        /// </summary>
        void ErrorCall(Exception ex)
        {
            sync.Send(new SendOrPostCallback(o =>
            {
                MessageBox.Show(this, (o as Exception).Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }), ex);
        }

        /// <summary>
        /// Polling loop on a pool thread: every 2 seconds it asks each model to Refresh, and a true
        /// result marks the model as changed. Only changed models are posted to the UI, which
        /// rewrites just the cells whose text differs. The loop also deletes old logs on every
        /// pass, and it exits at the next check once isClosing is true.
        /// </summary>
        void RefreshStatus(object obj)
        {
            while (!isClosing)
            {
                Thread.Sleep(2000);
                List<ShowInfoModel> listUpdate = new List<ShowInfoModel>();
                foreach (var item in list)
                {
                    if (item.Refresh())
                    {
                        listUpdate.Add(item);
                    }
                }
                if (listUpdate.Count > 0)
                {
                    sync.Post(new SendOrPostCallback(o =>
                    {
                        // The list is passed as the Post state, so each pass hands over its own
                        // fresh instance.
                        List<ShowInfoModel> models = o as List<ShowInfoModel>;
                        foreach (ListViewItem li in listView1.Items)
                        {
                            ShowInfoModel m = li.Tag as ShowInfoModel;
                            if (models.Contains(m))
                            {
                                if (li.SubItems[0].Text != m.ShowText)
                                {
                                    li.SubItems[0].Text = m.ShowText;
                                }
                                if (li.SubItems[1].Text != m.Port)
                                {
                                    li.SubItems[1].Text = m.Port;
                                }
                                if (li.SubItems[2].Text != m.StatusText)
                                {
                                    li.SubItems[2].Text = m.StatusText;
                                }
                            }
                        }
                    }), listUpdate);
                }
                DeleteLogs();
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Unless the exit menu has set isClosing or Windows is shutting down or logging off,
            // the close is cancelled and the form is only hidden, so the tray icon and the refresh
            // loop stay alive.
            FormClosingEventArgs fe = e as FormClosingEventArgs;
            // Only CloseReason.WindowsShutDown is tested here. Closing args that are not
            // FormClosingEventArgs (fe is null) are treated the same as a user close and only hide
            // the window.
            if (!isClosing && (fe == null || fe.CloseReason != CloseReason.WindowsShutDown))
            {
                e.Cancel = true;
                base.OnClosing(e);
                Hide();
            }
            else
            {
                base.OnClosing(e);
            }
        }

        /// <summary>
        /// Must run on the UI thread. Disabling also shows the spinner and the label and brings
        /// them in front of the list. Enabling hides both and empties the label.
        /// </summary>
        void SetEnabled(bool isEnabled)
        {
            menuStrip1.Enabled = isEnabled;
            listView1.Enabled = isEnabled;
            if (isEnabled)
            {
                pictureBox1.Visible = false;
                label1.Visible = false;
                label1.Text = "";
            }
            else
            {
                label1.Visible = true;
                label1.BringToFront();
                pictureBox1.Visible = true;
                pictureBox1.BringToFront();
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Disposing here removes the tray icon as soon as the form closes, rather than leaving
            // it until the process ends.
            if (notifyIcon1 != null)
            {
                notifyIcon1.Dispose();
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ShowMain();
        }

        /// <summary>
        /// Shows a hidden window, then restores it from minimized in a posted callback. It sets
        /// TopMost and clears it again in a second post before Activate. The two posts let the
        /// window surface above other windows first and then return to normal z-order.
        /// </summary>
        void ShowMain()
        {
            if (!Visible)
            {
                Show();
            }
            sync.Post(new SendOrPostCallback(o =>
            {
                if (WindowState != FormWindowState.Normal)
                {
                    WindowState = FormWindowState.Normal;
                }
                TopMost = true;
                sync.Post(new SendOrPostCallback(oo =>
                {
                    TopMost = false;
                    Activate();
                }), null);
            }), null);
        }

        private void toolStripMenuItemClose_Click(object sender, EventArgs e)
        {
            // The flag must be set before Close, or OnClosing would cancel the close and only hide
            // the window.
            isClosing = true;
            Close();
        }

        private void toolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            ShowMain();
        }

        /// <summary>
        /// Acts on the first selected row only. Status is set to Pending at once, so the context
        /// menu disables Start, Stop and Setting until a later Refresh reports a new state. The
        /// marker file is removed before the start begins. Start and the web test run on a pool
        /// thread, and the UI is enabled again afterwards.
        /// </summary>
        void StartService()
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ShowInfoModel m = listView1.SelectedItems[0].Tag as ShowInfoModel;
                SetMessageText("正在启动" + m.ShowText + "......");
                SetEnabled(false);
                m.Status = ServiceStatuEnum.Pending;
                SetServiceStatus(m.ServiceName, true);
                ThreadPool.QueueUserWorkItem(o =>
                {
                    ShowInfoModel I = o as ShowInfoModel;
                    I.Start();
                    servicesInfo.WebTest(I);
                    sync.Post(new SendOrPostCallback(oo =>
                    {
                        SetEnabled(true);
                    }), null);
                }, m);
            }
        }

        /// <summary>
        /// Mirrors StartService: it sets the row to Pending and writes the stop marker first, then
        /// calls Stop on a pool thread, then enables the UI again.
        /// </summary>
        void StopService()
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ShowInfoModel m = listView1.SelectedItems[0].Tag as ShowInfoModel;
                SetMessageText("正在停止" + m.ShowText + "......");
                SetEnabled(false);
                m.Status = ServiceStatuEnum.Pending;
                SetServiceStatus(m.ServiceName, false);
                ThreadPool.QueueUserWorkItem(o =>
                {
                    (o as ShowInfoModel).Stop();
                    sync.Post(new SendOrPostCallback(oo =>
                    {
                        SetEnabled(true);
                    }), null);
                }, m);
            }
        }

        SerialNumberForm snumfrm;
        /// <summary>
        /// The serial-number form is reused until it is disposed. The logging callback is assigned
        /// again before GetSerialNumber, so hardware details read here are logged as they were at
        /// startup.
        /// </summary>
        private void toolStripMenuItem_Get_Click(object sender, EventArgs e)
        {
            if (snumfrm == null || snumfrm.IsDisposed)
            {
                snumfrm = new SerialNumberForm();
            }
            LicenceUtils.SerialNumberCall = new Action<string>(s =>
            {
                CSR.Logs.LogUtils.Debug("【机器硬件信息】" + s);
            });
            snumfrm.SerialNumber = LicenceUtils.GetSerialNumber();
            snumfrm.ShowDialog(this);
        }

        private void toolStripMenuItem_License_Click(object sender, EventArgs e)
        {
            // Reads the first AssemblyCompany attribute of this assembly; its value only goes into
            // the debug log line below.
            var assembly = (Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(System.Reflection.AssemblyCompanyAttribute), false)[0] as AssemblyCompanyAttribute);
            string companyStr = assembly.Company;

            openFileDialog1.FileName = "Licence.key";
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    var m = LicenceUtils.GetLicence(openFileDialog1.FileName);
                    DateTime now = DateTime.Now.Date;
                    // A licence is rejected when it cannot be read or when its serial differs from
                    // this machine's. The date check compares whole days and is inclusive at both
                    // ends, so a licence whose EndIndate falls on today still passes.
                    if (m == null || m.SerialNumber != LicenceUtils.GetSerialNumber())
                    {
                        MessageBox.Show(this, "授权文件不正确！");
                    }
                    else if (now < m.BeginIndate.Date || now > m.EndIndate.Date)
                    {
                        MessageBox.Show(this, "授权时间或系统时间不正确！");
                    }
                    else
                    {
                        CSR.Logs.LogUtils.Debug(string.Format("【授权版本】安装版本：{0}，license版本：{1}", companyStr, m.AuthVersion));

                        string path = Path.Combine(BusinessConfigUtils.AppPath, "App_Code\\Licence.key");
                        // Overwrites any existing Licence.key under the business application's
                        // App_Code folder.
                        File.Copy(openFileDialog1.FileName, path, true);

                        if (MessageBox.Show(this,
                            "导入成功，需要重启业务服务！",
                            "提示",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Only the BusinessHost service is restarted, followed by SocketHost
                            // if one is listed. If no BusinessHost entry exists, nothing restarts
                            // and the UI is never disabled.
                            var service = list.Find(q => q.ServiceType == ServiceType.BusinessHost.GetValue());
                            if (service != null)
                            {
                                SetMessageText("正在重启" + service.ShowText + "......");
                                SetEnabled(false);
                                ThreadPool.QueueUserWorkItem(o =>
                                {
                                    ShowInfoModel model = o as ShowInfoModel;
                                    // Restart order on the pool thread: write the stop marker,
                                    // stop, start, remove the marker, clear the factory cache for
                                    // the model, then restart SocketHost without touching its
                                    // marker.
                                    SetServiceStatus(model.ServiceName, false);
                                    SetMessageText("正在停止" + service.ShowText + "......");
                                    model.Stop();
                                    SetMessageText("正在启动" + service.ShowText + "......");
                                    model.Start();
                                    SetServiceStatus(model.ServiceName, true);
                                    servicesInfo.ClearCache(model);
                                    var m2 = list.Find(q => q.ServiceType == ServiceType.SocketHost.GetValue());
                                    if (m2 != null)
                                    {
                                        SetMessageText("正在停止" + m2.ShowText + "......");
                                        m2.Stop();
                                        SetMessageText("正在启动" + m2.ShowText + "......");
                                        m2.Start();
                                    }
                                    sync.Post(new SendOrPostCallback(oo =>
                                    {
                                        SetEnabled(true);
                                    }), null);
                                }, service);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }
        LiceInfoForm licForm;
        private void toolStripMenuItemLicesenInfo_Click(object sender, EventArgs e)
        {
            // A new info form is created on every click, unlike the other dialogs, which are
            // reused.
            licForm = new LiceInfoForm();
            licForm.ShowDialog(this);
        }

        /// <summary>
        /// Menu state follows the first selected row's status. Pending enables none of the three
        /// items. Setting requires IsSetting together with a Stopped or Started status. With no
        /// selection, all three items are disabled.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ShowInfoModel m = listView1.SelectedItems[0].Tag as ShowInfoModel;
                toolStripMenuItem_Settting.Enabled = m.IsSetting && (m.Status == ServiceStatuEnum.Stoped || m.Status == ServiceStatuEnum.Started);
                toolStripMenuItem_Start.Enabled = m.Status == ServiceStatuEnum.Stoped;
                toolStripMenuItem_Stop.Enabled = m.Status == ServiceStatuEnum.Started;
            }
            else
            {
                toolStripMenuItem_Start.Enabled = false;
                toolStripMenuItem_Stop.Enabled = false;
                toolStripMenuItem_Settting.Enabled = false;
            }
        }

        private void toolStripMenuItem_Start_Click(object sender, EventArgs e)
        {
            StartService();
        }

        private void toolStripMenuItem_Stop_Click(object sender, EventArgs e)
        {
            StopService();
        }

        private void toolStripMenuItem_Settting_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListViewItem li = listView1.SelectedItems[0];
                ShowInfoModel m = li.Tag as ShowInfoModel;
                // The settings form is created by reflection from the model's frmType and cached
                // on the model until it is disposed. LoadCongfigSetting runs before ShowInfo is
                // assigned and before every showing.
                if (m.IsSetting && m.frmType != null)
                {
                    if (m.frm == null || m.frm.IsDisposed)
                    {
                        m.frm = Activator.CreateInstance(m.frmType) as BaseSettingForm;
                    }
                    m.frm.LoadCongfigSetting();
                    m.frm.ShowInfo = m;
                    if (m.frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        if (MessageBox.Show(this,
                            "设置成功，需要重启服务！",
                            "提示",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            SetMessageText("正在重启" + m.ShowText + "......");
                            SetEnabled(false);
                            // Restart sequence after a confirmed settings change: stop marker,
                            // stop, start, clear marker, web test, cache clear. A BusinessHost
                            // restart also restarts SocketHost. The UI is enabled again only after
                            // every step has finished.
                            ThreadPool.QueueUserWorkItem(o =>
                            {
                                ShowInfoModel model = o as ShowInfoModel;
                                SetServiceStatus(model.ServiceName, false);
                                SetMessageText("正在停止" + m.ShowText + "......");
                                model.Stop();
                                SetMessageText("正在启动" + m.ShowText + "......");
                                model.Start();
                                SetServiceStatus(model.ServiceName, true);
                                servicesInfo.WebTest(model);
                                servicesInfo.ClearCache(model);
                                if (model.ServiceType == ServiceType.BusinessHost.GetValue())
                                {
                                    var service = list.Find(q => q.ServiceType == ServiceType.SocketHost.GetValue());
                                    if (service != null)
                                    {
                                        SetMessageText("正在停止" + service.ShowText + "......");
                                        service.Stop();
                                        SetMessageText("正在启动" + service.ShowText + "......");
                                        service.Start();
                                    }
                                }
                                sync.Post(new SendOrPostCallback(oo =>
                                {
                                    SetEnabled(true);
                                }), null);
                            }, m);
                        }
                    }
                }
            }
        }

        UpdateForm _updateForm;
        private void toolStripMenuItem_Update_Click(object sender, EventArgs e)
        {
            // Resets the suggested file name on each use, because the dialog keeps the last chosen
            // path.
            openFileDialog2.FileName = "GalbeNex.Update.zip";
            if (openFileDialog2.ShowDialog(this) == DialogResult.OK)
            {
                if (File.Exists(openFileDialog2.FileName))
                {
                    if (_updateForm == null || _updateForm.IsDisposed)
                    {
                        _updateForm = new UpdateForm();
                    }
                    _updateForm.Rest();
                    string tempPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "unziptemp");
                    CSR.Logs.LogUtils.Debug("【升级】" + openFileDialog2.FileName);
                    // Extracts the package into an unziptemp folder under the application
                    // directory before the confirmation form is shown. The update only proceeds
                    // when that form returns OK.
                    _updateForm.UnZip(openFileDialog2.FileName, tempPath);
                    if (_updateForm.ShowDialog() == DialogResult.OK)
                    {
                        ThreadPool.QueueUserWorkItem(o =>
                        {
                            try
                            {
                                string temp = o.ToString();
                                // A WinTools\Update folder inside the package is first copied over
                                // the local Update folder and then removed from the extracted
                                // files, so the updater that runs next is the packaged one.
                                // Without that folder the existing updater is used.
                                string source = Path.Combine(temp, "WinTools\\Update");
                                if (Directory.Exists(source)) //拷贝升级程序
                                {
                                    CopyFiles(source, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update"));
                                    Directory.Delete(source, true);
                                }
                                string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Update\\GalbeNex.Update.exe");
                                if (File.Exists(exe))
                                {
                                    Process p = new Process();
                                    p.StartInfo.FileName = exe;
                                    // Both arguments are quoted: the extraction folder, then the
                                    // parent of the application directory. The updater is only
                                    // launched when its executable exists, and any failure is
                                    // logged without being shown to the user.
                                    p.StartInfo.Arguments = "\"" + temp + "\" \"" + new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory).Parent.FullName + "\"";
                                    p.Start();
                                }
                            }
                            catch (Exception ex)
                            {
                                CSR.Logs.LogUtils.Error("【升级】", ex);
                            }
                        }, tempPath);
                    }
                }
                else
                {
                    MessageBox.Show(this, "升级文件不存在！");
                }
            }
        }
        /// <summary>
        /// 拷贝文件
        /// </summary>
        /// <param name="source">源路径</param>
        /// <param name="path">目标路径 最后不加"\"</param>
        void CopyFiles(string source, string path)
        {
            if (File.Exists(source))
            {
                try
                {
                    File.Copy(source, path, true);
                }
                catch { }
            }
            else if (Directory.Exists(source))
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                string[] files = Directory.GetFiles(source);
                if (files != null)
                    foreach (var item in files)
                    {
                        string filename = Path.GetFileName(item);
                        string temppath = Path.Combine(path, filename);
                        try
                        {
                            File.Copy(item, temppath, true);
                        }
                        catch { }
                    }
                string[] paths = Directory.GetDirectories(source);
                if (paths != null)
                    foreach (var item in paths)
                    {
                        string dir = new DirectoryInfo(item).Name;
                        string temppath = Path.Combine(path, dir);
                        CopyFiles(item, temppath);
                    }
            }
        }

        /// <summary>
        /// Stores the assembly version as a string value named Version under a fixed HKLM subkey.
        /// CreateSubKey opens the key or creates it, and the value is written only when the stored
        /// text differs. Any exception is swallowed, so startup goes on without the registry entry.
        /// </summary>
        void UpdateVersion()
        {
            try
            {
                var assembly = System.Reflection.Assembly.GetAssembly(GetType());
                if (assembly != null)
                {
                    var name = assembly.GetName();
                    if (name != null)
                    {
                        using (var regKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\TORTALIN Server"))
                        {
                            var version = name.Version.ToString();
                            if ((regKey.GetValue("Version") ?? "").ToString() != version)
                            {
                                regKey.SetValue("Version", version, Microsoft.Win32.RegistryValueKind.String);
                                regKey.Flush();
                                regKey.Close();
                            }
                        }
                    }
                }

            }
            catch { }
        }

        /// <summary>
        /// 删除三天前的log文件
        /// </summary>
        public static void DeleteLogs()
        {
            try
            {
                // The cutoff is now minus three days by creation time, so a file created 72 hours
                // and one second ago is deleted. Only files directly in the log folder are
                // checked. RefreshStatus calls this on every pass, roughly every two seconds.
                DateTime now = DateTime.Now.AddDays(-3);
                DirectoryInfo di = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"));
                if (di.Exists)
                {
                    foreach (var item in di.GetFiles())
                    {
                        if (item.CreationTime <= now)
                        {
                            try
                            {
                                item.Delete();
                            }
                            catch { }
                        }
                    }
                }
            }
            catch { }
        }

        LogSettingForm logSettingForm;
        private void toolStripMenuItem_Logs_Click(object sender, EventArgs e)
        {
            // The log settings form is reused until it is disposed and is shown modally each time.
            if (logSettingForm == null || logSettingForm.IsDisposed)
            {
                logSettingForm = new LogSettingForm();
            }
            logSettingForm.ShowDialog(this);
        }

        /// <summary>
        /// 清除services状态存储
        /// </summary>
        void ClearServiceStatus()
        {
            // Deletes the whole status folder, and with it every marker written by
            // SetServiceStatus. Failures are ignored.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "status");
            if (Directory.Exists(path))
            {
                try
                {
                    Directory.Delete(path, true);
                }
                catch { }
            }
        }

        /// <summary>
        /// 设置service 状态
        /// </summary>
        /// <param name="name">serverice 名称</param>
        /// <param name="isStart">是否启动</param>
        void SetServiceStatus(string name, bool isStart)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "status");
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch { }
            }

            path = Path.Combine(path, name + ".s");
            try
            {
                if (isStart)
                {
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }
                else
                {
                    File.WriteAllText(path, "1", Encoding.UTF8);
                }
            }
            catch { }
        }
    }
}
