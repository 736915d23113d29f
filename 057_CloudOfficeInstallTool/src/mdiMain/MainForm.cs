/*
 * Builds the tool's window in code: five labelled input rows, three buttons and a read-only log
 * box. Each button hands a job closure to Run, which disables all buttons, runs the job on a
 * background thread, logs its returned text or exception through LogHelper and re-enables the
 * buttons on the UI thread. Log lines reach the box through LogHelper.Logged, whose handler moves
 * them onto the UI thread. The form subscribes in the constructor and unsubscribes when closed.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CloudOfficeInstallTool.Common;
using CloudOfficeInstallTool.KM.Iws;

namespace CloudOfficeInstallTool.mdiMain
{
    /// <summary>
    /// The tool's window: the device and SDK server addresses, the authentication type, and buttons
    /// that install or remove the authentication app (KMAppConsole) or install an IWS package
    /// (KmIwsManagent); each job runs off the UI thread and its log lines are shown below.
    /// </summary>
    public class MainForm : Form
    {
        private readonly TextBox txtIp = new TextBox();
        private readonly TextBox txtServer = new TextBox();
        private readonly ComboBox cboAuthType = new ComboBox();
        private readonly TextBox txtPassword = new TextBox();
        private readonly TextBox txtIwsFile = new TextBox();
        private readonly Button btnInstall = new Button();
        private readonly Button btnDelete = new Button();
        private readonly Button btnIws = new Button();
        private readonly TextBox txtLog = new TextBox();

        /// <param name="values">Optional: device IP, SDK server IP, administrator password, IWS file, in that order.</param>
        public MainForm(string[] values)
        {
            Text = "CloudOfficeInstallTool";
            ClientSize = new Size(640, 440);
            // Rows sit 30 pixels apart from y 10 to y 130, with labels at x 10 and inputs at x
            // 110. The buttons go at y 165 and the log box starts at y 200.
            AddRow("打印机IP", txtIp, 10);
            AddRow("服务器IP", txtServer, 40);
            AddRow("管控方式", cboAuthType, 70);
            AddRow("管理员密码", txtPassword, 100);
            AddRow("IWS文件", txtIwsFile, 130);
            cboAuthType.DropDownStyle = ComboBoxStyle.DropDownList;
            // The selected index is the authentication type, passed to KMAppConsole as text: "0"
            // for the first entry and "1" for OpenApi.
            cboAuthType.Items.AddRange(new object[] { "0 浏览器", "1 OpenApi" });
            cboAuthType.SelectedIndex = 0;
            txtPassword.UseSystemPasswordChar = true;

            AddButton(btnInstall, "安装管控", 10, () =>
            {
                string sn, msg;
                // A positive app number counts as success; zero or below shows the failure text
                // from msg.
                int appNo = new KMAppConsole().Install(txtIp.Text, out sn, out msg, txtServer.Text, AuthType());
                return appNo > 0 ? "安装完成 AppNo:" + appNo + " SN:" + sn : "安装失败 " + msg;
            });
            AddButton(btnDelete, "删除管控", 130, () =>
            {
                string msg;
                return new KMAppConsole().DeleteAuth(txtIp.Text, out msg, txtServer.Text, AuthType()) ? "删除完成" : "删除失败 " + msg;
            });
            AddButton(btnIws, "安装IWS", 250, () =>
                KmIwsManagent.Install(txtIp.Text, txtPassword.Text, txtIwsFile.Text) ? "IWS安装完成" : "IWS安装失败");

            txtLog.Multiline = true;
            txtLog.ReadOnly = true;
            txtLog.ScrollBars = ScrollBars.Vertical;
            txtLog.SetBounds(10, 200, 620, 230);
            Controls.Add(txtLog);

            TextBox[] inputs = { txtIp, txtServer, txtPassword, txtIwsFile };
            // Arguments fill the four text boxes in order, skipping the combo box. Extra arguments
            // are ignored, and missing ones leave boxes empty.
            for (int i = 0; i < inputs.Length && i < values.Length; i++)
                inputs[i].Text = values[i];

            // The event is static, so without the unsubscribe in OnFormClosed the closed form
            // would stay referenced and keep receiving lines.
            LogHelper.Logged += ShowLine;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            LogHelper.Logged -= ShowLine;
            base.OnFormClosed(e);
        }

        private string AuthType()
        {
            return cboAuthType.SelectedIndex.ToString();
        }

        private void AddRow(string label, Control input, int top)
        {
            Label l = new Label { Text = label, AutoSize = false };
            l.SetBounds(10, top + 3, 90, 20);
            input.SetBounds(110, top, 520, 22);
            Controls.Add(l);
            Controls.Add(input);
        }

        private void AddButton(Button button, string text, int left, Func<string> job)
        {
            button.Text = text;
            button.SetBounds(left, 165, 110, 26);
            button.Click += (s, e) => Run(job);
            Controls.Add(button);
        }

        /// <summary>Runs the job on a worker thread with the buttons off; its outcome or exception is logged.</summary>
        private void Run(Func<string> job)
        {
            // Disabling all three buttons keeps a second job from starting while one is running.
            btnInstall.Enabled = btnDelete.Enabled = btnIws.Enabled = false;
            Thread worker = new Thread(() =>
            {
                try
                {
                    // The job's returned text becomes an INFO line and an exception becomes an
                    // ERROR line with its details; both reach txtLog through ShowLine.
                    LogHelper.log(job());
                }
                catch (Exception ex)
                {
                    LogHelper.Error("执行失败: ", ex);
                }
                // The buttons are re-enabled through BeginInvoke because this code runs on the
                // worker thread, which must not touch controls directly.
                BeginInvoke(new Action(() => btnInstall.Enabled = btnDelete.Enabled = btnIws.Enabled = true));
            });
            // As a background thread, the worker doesn't keep the process alive after the window
            // closes.
            worker.IsBackground = true;
            worker.Start();
        }

        private void ShowLine(string line)
        {
            // Lines arriving from worker threads are posted to the UI thread, where this method
            // runs again and appends them.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(ShowLine), line);
                return;
            }
            txtLog.AppendText(line + Environment.NewLine);
        }
    }
}
