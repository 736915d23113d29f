/*
 * Edits the Epson SDK service settings in a fixed dialog. LoadCongfigSetting fills the port,
 * business address, server, virtual address and log server boxes from SDKEpsonConfigUtils. The
 * save handler validates the port and business list first, then writes all five values back,
 * copies the saved port to ShowInfo.Port and sets DialogResult to OK; a failed check shows a
 * message and returns before anything is written.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using GalbeNex.SdkConfig;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// 爱普生SDK服务
    /// </summary>
    public class SDKEpsonForm : BaseSettingForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox txt_Port;
        private Label label2;
        private TextBox txt_BusinessAddress;
        private Label label3;
        private TextBox txt_ServerIp;
        private Label label4;
        private TextBox txt_VirtualIp;
        private Label label5;
        private TextBox txt_LogServerAddress;
        private Button btnSave;
        private Button btnClose;

        public SDKEpsonForm()
        {
            InitializeComponent();
        }

        public override void LoadCongfigSetting()
        {
            txt_Port.Text = SDKEpsonConfigUtils.Port.ToString();
            txt_BusinessAddress.Text = string.Join(";", SDKEpsonConfigUtils.BusinessAddress);
            txt_ServerIp.Text = SDKEpsonConfigUtils.ServerIp;
            txt_VirtualIp.Text = SDKEpsonConfigUtils.VirtualIp;
            txt_LogServerAddress.Text = SDKEpsonConfigUtils.LogServerAddress;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int port;
            // Ports from 0 to 65535 inclusive pass: "9100" is accepted, "65536" or empty text is
            // not.
            if (!int.TryParse(txt_Port.Text, out port) || port < 0 || port > 65535)
            {
                MessageBox.Show(this, "端口设置不正确！");
                return;
            }
            // Entries keep inner spaces because only the whole string is trimmed: " a; b " gives
            // "a" and " b".
            var businessAddress = txt_BusinessAddress.Text.Trim().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (businessAddress.Count == 0)
            {
                MessageBox.Show(this, "业务服务地址设置不正确！");
                return;
            }
            SDKEpsonConfigUtils.Port = port;
            SDKEpsonConfigUtils.BusinessAddress = businessAddress;
            SDKEpsonConfigUtils.ServerIp = txt_ServerIp.Text;
            // ServerIp and VirtualIp are stored exactly as typed, with no trimming or format
            // check.
            SDKEpsonConfigUtils.VirtualIp = txt_VirtualIp.Text;
            SDKEpsonConfigUtils.LogServerAddress = txt_LogServerAddress.Text.Trim();
            ShowInfo.Port = SDKEpsonConfigUtils.Port.ToString();
            DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Five rows sit 27 pixels apart from y 20 to 128, with the buttons below at y 163.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txt_Port = new TextBox();
            this.label2 = new Label();
            this.txt_BusinessAddress = new TextBox();
            this.label3 = new Label();
            this.txt_ServerIp = new TextBox();
            this.label4 = new Label();
            this.txt_VirtualIp = new TextBox();
            this.label5 = new Label();
            this.txt_LogServerAddress = new TextBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 24);
            this.label1.Name = "label1";
            this.label1.Text = "端口：";
            this.txt_Port.Location = new Point(112, 20);
            this.txt_Port.Name = "txt_Port";
            this.txt_Port.Size = new Size(228, 21);
            this.txt_Port.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(15, 51);
            this.label2.Name = "label2";
            this.label2.Text = "业务服务：";
            this.txt_BusinessAddress.Location = new Point(112, 47);
            this.txt_BusinessAddress.Name = "txt_BusinessAddress";
            this.txt_BusinessAddress.Size = new Size(228, 21);
            this.txt_BusinessAddress.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(15, 78);
            this.label3.Name = "label3";
            this.label3.Text = "运行地址：";
            this.txt_ServerIp.Location = new Point(112, 74);
            this.txt_ServerIp.Name = "txt_ServerIp";
            this.txt_ServerIp.Size = new Size(228, 21);
            this.txt_ServerIp.TabIndex = 2;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 105);
            this.label4.Name = "label4";
            this.label4.Text = "虚拟地址：";
            this.txt_VirtualIp.Location = new Point(112, 101);
            this.txt_VirtualIp.Name = "txt_VirtualIp";
            this.txt_VirtualIp.Size = new Size(228, 21);
            this.txt_VirtualIp.TabIndex = 3;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(15, 132);
            this.label5.Name = "label5";
            this.label5.Text = "日志服务：";
            this.txt_LogServerAddress.Location = new Point(112, 128);
            this.txt_LogServerAddress.Name = "txt_LogServerAddress";
            this.txt_LogServerAddress.Size = new Size(228, 21);
            this.txt_LogServerAddress.TabIndex = 4;
            this.btnSave.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new Point(95, 163);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 25);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new Point(197, 163);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 25);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(364, 203);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Port);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_BusinessAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_ServerIp);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_VirtualIp);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_LogServerAddress);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SDKEpsonForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "爱普生SDK服务";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
