/*
 * Shows tray balloon tips from a form that stays out of sight. getMessage resolves a text key
 * against the config section chosen by globalValue.Language. ShowNotify re-shows the tray icon and
 * pops the balloon with the resolved text. CloseNotify hides the icon and closes the form, after
 * which the FormClosed handler disposes the icon.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using TORTALIN.Common;

namespace TORTALIN.Client
{
    public partial class frmNotify : Form
    {
        public frmNotify()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载多语言文字
        /// </summary>
        /// <param name="tipText">Key值</param>
        public static string getMessage(string tipText)
        {
            try
            {
                // "1" selects the chinese section and "2" the english one; any other value, null
                // included, falls through to chinesehant.
                if (globalValue.Language == "1")
                {
                    return ConfigHelper.getConfigValue("chinese", tipText);
                }
                else if (globalValue.Language == "2")
                {
                    return ConfigHelper.getConfigValue("english", tipText);
                }
                else
                    return ConfigHelper.getConfigValue("chinesehant", tipText);
            }
            catch (Exception ex) {
                // On failure the error is logged and the fixed text below is returned instead of
                // throwing.
                globalValue.thisPathLog("获取提示语失败：" + ex.Message.ToString());
            }
            return "getMessage Error";
        }
        /// <summary>
        /// 显示气泡提示
        /// </summary>
        /// <param name="tipText">Key值</param>
        /// <param name="custom">自定义</param>
        public void ShowNotify(string tipText,string custom="")
        {
            try
            {
                this.notifyIcon1.Visible = false;
                // The 300 ms pause between hiding and showing the icon blocks the calling thread.
                Thread.Sleep(300);
                this.notifyIcon1.Visible = true;
                this.notifyIcon1.Text = "TORTALIN";
                this.notifyIcon1.BalloonTipTitle = globalValue.PrinterName;
                // custom is appended after the looked-up text and defaults to empty.
                this.notifyIcon1.BalloonTipText = getMessage(tipText)+custom;
                this.notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
                // 500 ms is passed as the balloon timeout.
                this.notifyIcon1.ShowBalloonTip(500);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 销毁气泡提示
        /// </summary>
        public void CloseNotify()
        {
            try
            {
                this.notifyIcon1.Visible = false;
                // Closing raises FormClosed, which disposes the icon.
                this.Close();
            }
            catch
            {
            }
        }

        private void frmNotify_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                this.notifyIcon1.Dispose();
            }
            catch
            {
            }
        }

        private void frmNotify_Load(object sender, EventArgs e)
        {
            try
            {
                // Together with the designer's Minimized state, the hidden taskbar entry and the
                // missing control box, hiding on load keeps the form itself unseen, so only the
                // tray icon shows.
                this.Visible = false;
            }
            catch
            {
            }
        }
    }
}
