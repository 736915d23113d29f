/*
 * Edits the DradeVio SDK service settings by moving values between text boxes and the static
 * SDKDradevioConfigUtils properties. LoadCongfigSetting copies stored values into the boxes, and
 * btnSave_Click copies them back after checking the input. The business address list is shown as
 * one semicolon-joined string and split apart again on save. The form reports success or cancel
 * through DialogResult, and on success it also updates the inherited ShowInfo.Port.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GalbeNex.Logs.Cilent;
using GalbeNex.Logs.DTO;
using CSR.Common;
using GalbeNex.Config;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// Dialog for the DradeVio SDK service settings. Nothing is written until the port and at
    /// least one business address are valid.
    /// </summary>
    public class SDKDradevioForm : BaseSettingForm
    {
        private IContainer components = null;
        private TextBox textBox1;
        private Label label1;
        private TextBox textBox2;
        private Label label2;
        private Button btnClose;
        private Button btnSave;
        private TextBox textBox3;
        private Label label3;
        private Label label4;
        private TextBox txt_LogServer;
        private Label label5;
        private TextBox FictitiousServerIp;
        private Label label6;
        private TextBox textBox_RetainFile;
        private Label label7;
        private TextBox txt_qraddress;
        private TextBox txt_toolpath;
        private Label label8;

        public SDKDradevioForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reads every field straight from SDKDradevioConfigUtils. The business address list is
        /// joined with ';' and the trailing separator is dropped, so ["a","b"] becomes "a;b;" and
        /// then "a;b". An empty list leaves sb empty, skips the removal and shows an empty box.
        /// </summary>
        public override void LoadCongfigSetting()
        {
            textBox1.Text = SDKDradevioConfigUtils.Port.ToString();
            StringBuilder sb = new StringBuilder();
            foreach (string ip in SDKDradevioConfigUtils.BusinessAddress)
            {
                sb.Append(ip);
                sb.Append(";");
            }
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }

            textBox2.Text = sb.ToString();            
            textBox3.Text = SDKDradevioConfigUtils.ServerIp;
            txt_LogServer.Text = SDKDradevioConfigUtils.LogServerAddress;

            // A new collection is built on each load, so loading again replaces the suggestions
            // instead of adding duplicates. GetAllIp returns one ';'-separated string, which is
            // split into the run-address suggestions.
            textBox3.AutoCompleteCustomSource = new AutoCompleteStringCollection();
            textBox3.AutoCompleteCustomSource.AddRange(SDKDradevioConfigUtils.GetAllIp().Split(';'));
            FictitiousServerIp.Text = SDKDradevioConfigUtils.FictitiousServerIp;
            textBox_RetainFile.Text = SDKDradevioConfigUtils.RetainFilePath;
            txt_qraddress.Text = SDKDradevioConfigUtils.QualetiaYwAddress;
			txt_toolpath.Text = SDKDradevioConfigUtils.MfpInstallPath;
        }

        /// <summary>
        /// Checks the port first. A blank or non-numeric entry fails TryParse, and anything outside
        /// 0–65535 inclusive is rejected: "8080" passes and "70000" shows the message and returns.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int p = 0;
            if (!int.TryParse(textBox1.Text, out p) || p < 0 || p > 65535)
            {
                MessageBox.Show(this, "端口设置不正确！");
                return;
            }
            // Trim removes only the outer whitespace. Empty segments are dropped, so "a;;b;" gives
            // [a, b], but spaces inside an entry stay: "a; ;b" keeps " " as its own entry.
            string[] addrs = textBox2.Text.Trim().Split(';');
            List<string> list = new List<string>();
            foreach (string s in addrs)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    list.Add(s);
                }
            }

            if (list.Count == 0)
            {
                MessageBox.Show(this, "业务服务地址设置不正确！");
                return;
            }          

            // Nothing is written until both checks pass. Only the log server address is trimmed;
            // the other text fields are stored exactly as typed.
            SDKDradevioConfigUtils.Port = p;
            SDKDradevioConfigUtils.BusinessAddress = list;
            SDKDradevioConfigUtils.ServerIp = textBox3.Text;
            SDKDradevioConfigUtils.LogServerAddress = txt_LogServer.Text.Trim();            
            SDKDradevioConfigUtils.FictitiousServerIp = FictitiousServerIp.Text;
            SDKDradevioConfigUtils.RetainFilePath = textBox_RetainFile.Text;
            SDKDradevioConfigUtils.QualetiaYwAddress = txt_qraddress.Text;
			SDKDradevioConfigUtils.MfpInstallPath = txt_toolpath.Text;

            // Setting DialogResult to OK closes the modal dialog and tells the caller the values
            // were saved.
            this.ShowInfo.Port = SDKDradevioConfigUtils.Port.ToString();
            this.DialogResult = DialogResult.OK;            
        }

        /// <summary>
        /// The designer also sets btnClose.DialogResult to Cancel, so the button closes the dialog
        /// even apart from this handler.
        /// </summary>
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

        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.textBox2 = new TextBox();
            this.label2 = new Label();
            this.btnClose = new Button();
            this.btnSave = new Button();
            this.textBox3 = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.txt_LogServer = new TextBox();
            this.label5 = new Label();
            this.FictitiousServerIp = new TextBox();
            this.label6 = new Label();
            this.textBox_RetainFile = new TextBox();
            this.label7 = new Label();
            this.txt_qraddress = new TextBox();
            this.txt_toolpath = new TextBox();
            this.label8 = new Label();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(108, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(229, 21);
            this.textBox1.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(61, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "端口：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(108, 57);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(229, 21);
            this.textBox2.TabIndex = 37;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(37, 61);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 38;
            this.label2.Text = "业务服务：";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new Point(203, 297);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(81, 25);
            this.btnClose.TabIndex = 39;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new Point(89, 297);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(81, 25);
            this.btnSave.TabIndex = 40;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // textBox3
            // 
            this.textBox3.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.textBox3.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.textBox3.Location = new Point(108, 91);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(229, 21);
            this.textBox3.TabIndex = 41;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(37, 96);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 42;
            this.label3.Text = "运行地址：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(37, 129);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 44;
            this.label4.Text = "日志服务：";
            // 
            // txt_LogServer
            // 
            this.txt_LogServer.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txt_LogServer.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txt_LogServer.Location = new Point(108, 124);
            this.txt_LogServer.Name = "txt_LogServer";
            this.txt_LogServer.Size = new Size(229, 21);
            this.txt_LogServer.TabIndex = 43;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(37, 161);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 46;
            this.label5.Text = "虚拟地址：";
            // 
            // FictitiousServerIp
            // 
            this.FictitiousServerIp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.FictitiousServerIp.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.FictitiousServerIp.Location = new Point(108, 156);
            this.FictitiousServerIp.Name = "FictitiousServerIp";
            this.FictitiousServerIp.Size = new Size(229, 21);
            this.FictitiousServerIp.TabIndex = 45;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(15, 192);
            this.label6.Name = "label6";
            this.label6.Size = new Size(89, 12);
            this.label6.TabIndex = 48;
            this.label6.Text = "留底文件地址：";
            // 
            // textBox_RetainFile
            // 
            this.textBox_RetainFile.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.textBox_RetainFile.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.textBox_RetainFile.Location = new Point(108, 187);
            this.textBox_RetainFile.Name = "textBox_RetainFile";
            this.textBox_RetainFile.Size = new Size(229, 21);
            this.textBox_RetainFile.TabIndex = 47;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(16, 223);
            this.label7.Name = "label7";
            this.label7.Size = new Size(89, 12);
            this.label7.TabIndex = 49;
            this.label7.Text = "扫码注册地址：";
            // 
            // txt_qraddress
            // 
            this.txt_qraddress.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txt_qraddress.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txt_qraddress.Location = new Point(107, 220);
            this.txt_qraddress.Name = "txt_qraddress";
            this.txt_qraddress.Size = new Size(229, 21);
            this.txt_qraddress.TabIndex = 50;
            // 
            // txt_toolpath
            // 
            this.txt_toolpath.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txt_toolpath.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txt_toolpath.Location = new Point(107, 254);
            this.txt_toolpath.Name = "txt_toolpath";
            this.txt_toolpath.Size = new Size(229, 21);
            this.txt_toolpath.TabIndex = 52;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(16, 258);
            this.label8.Name = "label8";
            this.label8.Size = new Size(89, 12);
            this.label8.TabIndex = 51;
            this.label8.Text = "管控工具路径：";
            // 
            // SDKDradevioForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(372, 345);
            this.Controls.Add(this.txt_toolpath);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_qraddress);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox_RetainFile);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.FictitiousServerIp);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_LogServer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SDKDradevioForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "柯尼卡美能达SDK服务";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
