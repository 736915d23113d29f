/*
 * Edits the HP SDK service settings through the static SDKHewlettPackardConfigUtils properties,
 * following the same load-edit-save path as the other SDK settings dialogs. Two fields hold lists:
 * the business addresses and the file server addresses. Both are shown joined by ';' and split
 * back on save. At least one business address is required, but the file server list may be left
 * empty. The constructor places the dialog itself rather than relying on a designer start
 * position.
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
    public class SDKHewlettPackardForm : BaseSettingForm
    {
        private IContainer components = null;
        private Label label3;
        private TextBox textBox3;
        private Button btnClose;
        private Button btnSave;
        private TextBox textBox2;
        private Label label2;
        private TextBox textBox1;
        private Label label1;
        private Label label5;
        private TextBox textBox4;
        private Label label4;
        private TextBox txtBackupPath;
        private Label label6;
        private TextBox txtFileBackupAddr;

        public SDKHewlettPackardForm()
        {
            this.InitializeComponent();
            // Manual is required, or WinForms ignores the Location set below.
            this.StartPosition = FormStartPosition.Manual;
            Rectangle rect = Screen.GetWorkingArea(this);
            // Centers the form in the working area. For example, a 1920×1040 area and a
            // 375-pixel-wide form give x = (1920 − 375) / 2 = 772. The result depends on Width and
            // Height after InitializeComponent has sized the form.
            Location = new Point((rect.Width - Width) / 2, (rect.Height - Height) / 2);            
        }

        /// <summary>
        /// The business and file server lists are joined the same way: ["a","b"] becomes "a;b", and
        /// an empty list gives an empty box.
        /// </summary>
        public override void LoadCongfigSetting()
        {
            textBox1.Text = SDKHewlettPackardConfigUtils.Port.ToString();
            StringBuilder sb = new StringBuilder();
            foreach (string ip in SDKHewlettPackardConfigUtils.BusinessAddress)
            {
                sb.Append(ip);
                sb.Append(";");
            }
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }

            textBox2.Text = sb.ToString();
            textBox3.Text = SDKHewlettPackardConfigUtils.ServerIp;
            textBox4.Text = SDKHewlettPackardConfigUtils.VirtualIp;
            txtBackupPath.Text = SDKHewlettPackardConfigUtils.BackupPath;

            // Empties the builder so the file server string does not start with the business
            // addresses just written.
            sb.Clear();
            foreach (string ip in SDKHewlettPackardConfigUtils.FileServerAddress)
            {
                sb.Append(ip);
                sb.Append(";");
            }
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }
            txtFileBackupAddr.Text = sb.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int p = 0;
            // Accepts only integers from 0 to 65535 inclusive; blank or non-numeric text fails
            // TryParse.
            if (!int.TryParse(textBox1.Text, out p) || p < 0 || p > 65535)
            {
                MessageBox.Show(this, "端口设置不正确！");
                return;
            }


            // Empty segments are dropped, and at least one entry must remain, so ";;" is rejected.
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

            // Writes start only after both checks have passed. Text fields other than the lists
            // are stored untrimmed.
            SDKHewlettPackardConfigUtils.Port = p;
            SDKHewlettPackardConfigUtils.BusinessAddress = list;
            SDKHewlettPackardConfigUtils.ServerIp = textBox3.Text;
            SDKHewlettPackardConfigUtils.VirtualIp = textBox4.Text;
            SDKHewlettPackardConfigUtils.BackupPath = txtBackupPath.Text;

            // Filtered the same way as the business addresses but with no count check, so a blank
            // box stores an empty list.
            string[] fileServers = txtFileBackupAddr.Text.Trim().Split(';');
            List<string> fileList = new List<string>();
            foreach (string s in fileServers)
            {
                if (!string.IsNullOrEmpty(s))
                {
                    fileList.Add(s);
                }
            }
           
            SDKHewlettPackardConfigUtils.FileServerAddress = fileList;

            // ShowInfo.Port is set from the stored port, and DialogResult OK then closes the
            // dialog.
            this.ShowInfo.Port = SDKHewlettPackardConfigUtils.Port.ToString();
            
            this.DialogResult = DialogResult.OK;         
        }

        /// <summary>
        /// btnClose also has DialogResult.Cancel set in the designer, so clicking it closes the
        /// dialog as well.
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
            this.label3 = new Label();
            this.textBox3 = new TextBox();
            this.btnClose = new Button();
            this.btnSave = new Button();
            this.textBox2 = new TextBox();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.label5 = new Label();
            this.textBox4 = new TextBox();
            this.label4 = new Label();
            this.txtBackupPath = new TextBox();
            this.label6 = new Label();
            this.txtFileBackupAddr = new TextBox();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(15, 88);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 50;
            this.label3.Text = "运行地址：";
            // 
            // textBox3
            // 
            this.textBox3.Location = new Point(86, 83);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new Size(228, 21);
            this.textBox3.TabIndex = 49;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new Point(190, 207);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 25);
            this.btnClose.TabIndex = 47;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new Point(76, 207);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 25);
            this.btnSave.TabIndex = 48;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(86, 56);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(228, 21);
            this.textBox2.TabIndex = 45;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(15, 59);
            this.label2.Name = "label2";
            this.label2.Size = new Size(65, 12);
            this.label2.TabIndex = 46;
            this.label2.Text = "业务服务：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(86, 29);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(228, 21);
            this.textBox1.TabIndex = 44;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(39, 32);
            this.label1.Name = "label1";
            this.label1.Size = new Size(41, 12);
            this.label1.TabIndex = 43;
            this.label1.Text = "端口：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(15, 114);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 52;
            this.label5.Text = "虚拟地址：";
            // 
            // textBox4
            // 
            this.textBox4.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.textBox4.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.textBox4.Location = new Point(86, 110);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(228, 21);
            this.textBox4.TabIndex = 51;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(15, 141);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 54;
            this.label4.Text = "留底路径：";
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtBackupPath.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtBackupPath.Location = new Point(86, 137);
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.Size = new Size(228, 21);
            this.txtBackupPath.TabIndex = 53;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(15, 168);
            this.label6.Name = "label6";
            this.label6.Size = new Size(65, 12);
            this.label6.TabIndex = 56;
            this.label6.Text = "文件服务：";
            // 
            // txtFileBackupAddr
            // 
            this.txtFileBackupAddr.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtFileBackupAddr.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txtFileBackupAddr.Location = new Point(86, 164);
            this.txtFileBackupAddr.Name = "txtFileBackupAddr";
            this.txtFileBackupAddr.Size = new Size(228, 21);
            this.txtFileBackupAddr.TabIndex = 55;
            // 
            // SDKHewlettPackardForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(359, 242);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtFileBackupAddr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtBackupPath);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox4);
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
            this.Name = "SDKHewlettPackardForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "惠普SDK服务";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
