/*
 * Edits the SDK service settings in the static SDKGalrevioConfigUtils properties.
 * LoadCongfigSetting shows the three address lists as semicolon-joined text. btnSave_Click
 * validates the port and business list, splits the printer and file backup lists the same way, and
 * writes all eight values. It then copies the port to ShowInfo.Port and closes with OK, while
 * Close returns Cancel.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using GalbeNex.WinTools.Configs;

namespace GalbeNex.WinTools.Forms
{
    /// <summary>
    /// 奔图SDK服务
    /// </summary>
    public class frmSDKGalrevio : BaseSettingForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox txt_Port;
        private Label label2;
        private TextBox txt_BusinessAddress;
        private Label label3;
        private TextBox txt_ServerIp;
        private Label label4;
        private TextBox txt_LogServerAddress;
        private Label label5;
        private TextBox txt_PrinterServerAddress;
        private Label label6;
        private TextBox txt_FileBackupAddress;
        private Label label7;
        private TextBox txt_SdkBackFilePath;
        private Label label8;
        private TextBox txt_QualetiaYwAddress;
        private Button btnSave;
        private Button btnClose;

        public frmSDKGalrevio()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Three lists are joined here with ";" and split on ";" in btnSave_Click, so list order
        /// survives a load and save.
        /// </summary>
        public override void LoadCongfigSetting()
        {
            txt_Port.Text = SDKGalrevioConfigUtils.Port.ToString();
            txt_BusinessAddress.Text = string.Join(";", SDKGalrevioConfigUtils.BusinessAddress);
            txt_ServerIp.Text = SDKGalrevioConfigUtils.ServerIp;
            txt_LogServerAddress.Text = SDKGalrevioConfigUtils.LogServerAddress;
            txt_PrinterServerAddress.Text = string.Join(";", SDKGalrevioConfigUtils.PrinterServerAddress);
            txt_FileBackupAddress.Text = string.Join(";", SDKGalrevioConfigUtils.FileBackupAddress);
            txt_SdkBackFilePath.Text = SDKGalrevioConfigUtils.SdkBackFilePath;
            txt_QualetiaYwAddress.Text = SDKGalrevioConfigUtils.QualetiaYwAddress;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int port;
            // Rejects a port that does not parse or lies outside 0 through 65535, and returns
            // before any property changes.
            if (!int.TryParse(txt_Port.Text, out port) || port < 0 || port > 65535)
            {
                MessageBox.Show(this, "端口设置不正确！");
                return;
            }
            // Only this list must have at least one entry; an empty or all-semicolon box shows the
            // message and aborts.
            var businessAddress = txt_BusinessAddress.Text.Trim().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (businessAddress.Count == 0)
            {
                MessageBox.Show(this, "业务服务地址设置不正确！");
                return;
            }
            // These two lists have no count check, so blank boxes are saved as empty lists.
            // "p1;;p2" gives ["p1","p2"].
            var printerServerAddress = txt_PrinterServerAddress.Text.Trim().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var fileBackupAddress = txt_FileBackupAddress.Text.Trim().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            SDKGalrevioConfigUtils.Port = port;
            SDKGalrevioConfigUtils.BusinessAddress = businessAddress;
            SDKGalrevioConfigUtils.ServerIp = txt_ServerIp.Text;
            // Only the log address is trimmed. The server IP, backup file path and registration
            // address keep surrounding spaces.
            SDKGalrevioConfigUtils.LogServerAddress = txt_LogServerAddress.Text.Trim();
            SDKGalrevioConfigUtils.PrinterServerAddress = printerServerAddress;
            SDKGalrevioConfigUtils.FileBackupAddress = fileBackupAddress;
            SDKGalrevioConfigUtils.SdkBackFilePath = txt_SdkBackFilePath.Text;
            SDKGalrevioConfigUtils.QualetiaYwAddress = txt_QualetiaYwAddress.Text;
            // Read from the property just assigned, so ShowInfo.Port always matches the saved port
            // as text.
            ShowInfo.Port = SDKGalrevioConfigUtils.Port.ToString();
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
        /// Eight rows are spaced 27 pixels apart with TabIndex 0 to 7 in row order, and the buttons
        /// take 8 and 9 at y 244. Close is preset to DialogResult.Cancel.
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
            this.txt_LogServerAddress = new TextBox();
            this.label5 = new Label();
            this.txt_PrinterServerAddress = new TextBox();
            this.label6 = new Label();
            this.txt_FileBackupAddress = new TextBox();
            this.label7 = new Label();
            this.txt_SdkBackFilePath = new TextBox();
            this.label8 = new Label();
            this.txt_QualetiaYwAddress = new TextBox();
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
            this.label4.Text = "日志服务：";
            this.txt_LogServerAddress.Location = new Point(112, 101);
            this.txt_LogServerAddress.Name = "txt_LogServerAddress";
            this.txt_LogServerAddress.Size = new Size(228, 21);
            this.txt_LogServerAddress.TabIndex = 3;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(15, 132);
            this.label5.Name = "label5";
            this.label5.Text = "打印服务：";
            this.txt_PrinterServerAddress.Location = new Point(112, 128);
            this.txt_PrinterServerAddress.Name = "txt_PrinterServerAddress";
            this.txt_PrinterServerAddress.Size = new Size(228, 21);
            this.txt_PrinterServerAddress.TabIndex = 4;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(15, 159);
            this.label6.Name = "label6";
            this.label6.Text = "文件服务：";
            this.txt_FileBackupAddress.Location = new Point(112, 155);
            this.txt_FileBackupAddress.Name = "txt_FileBackupAddress";
            this.txt_FileBackupAddress.Size = new Size(228, 21);
            this.txt_FileBackupAddress.TabIndex = 5;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(15, 186);
            this.label7.Name = "label7";
            this.label7.Text = "留底文件地址：";
            this.txt_SdkBackFilePath.Location = new Point(112, 182);
            this.txt_SdkBackFilePath.Name = "txt_SdkBackFilePath";
            this.txt_SdkBackFilePath.Size = new Size(228, 21);
            this.txt_SdkBackFilePath.TabIndex = 6;
            this.label8.AutoSize = true;
            this.label8.Location = new Point(15, 213);
            this.label8.Name = "label8";
            this.label8.Text = "扫码注册地址：";
            this.txt_QualetiaYwAddress.Location = new Point(112, 209);
            this.txt_QualetiaYwAddress.Name = "txt_QualetiaYwAddress";
            this.txt_QualetiaYwAddress.Size = new Size(228, 21);
            this.txt_QualetiaYwAddress.TabIndex = 7;
            this.btnSave.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new Point(95, 244);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 25);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new Point(197, 244);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 25);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(364, 284);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Port);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_BusinessAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_ServerIp);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_LogServerAddress);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_PrinterServerAddress);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_FileBackupAddress);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_SdkBackFilePath);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_QualetiaYwAddress);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSDKGalrevio";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "奔图SDK服务";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
