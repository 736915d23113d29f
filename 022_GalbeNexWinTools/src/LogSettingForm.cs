/*
 * Edits the log server's level and the two day counts in LogServiceConfigUtils. The constructor
 * lists the level names once. Each time the form becomes visible, the stored values are copied
 * into the controls. Saving checks all three inputs before it writes any of them, then sets
 * DialogResult to OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalbeNex.Logs.DTO;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// 日志设置: the log server's level and keeping days (LogServiceConfigUtils, 日志配置/数据配置),
    /// which the running log server reads again when its Config.db changes.
    /// </summary>
    public class LogSettingForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ComboBox comboBox_Level;
        private Label label2;
        private TextBox txt_DbFileDay;
        private Label label3;
        private TextBox txt_LogDay;
        private Button btnSave;
        private Button btnClose;

        public LogSettingForm()
        {
            InitializeComponent();
            // The loop steps the enum by one from All through Fatal inclusive and adds each
            // level's GetName() as a combo item.
            for (var level = LogLevel.All; level <= LogLevel.Fatal; level++)
            {
                comboBox_Level.Items.Add(level.GetName());
            }
        }

        /// <summary>
        /// 读取配置到界面: MainForm keeps the form and shows it again, so the settings are read
        /// each time it is shown.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                // The stored DbLogLevel is turned into a LogLevel with GetCmd, then into the same
                // GetName() text the items use, so it can be selected.
                comboBox_Level.SelectedItem = LogLevelExtension.GetCmd(LogServiceConfigUtils.DbLogLevel).GetName();
                txt_DbFileDay.Text = LogServiceConfigUtils.DbFileDay.ToString();
                txt_LogDay.Text = LogServiceConfigUtils.LogDay.ToString();
            }
            // The controls are filled before the base call, so VisibleChanged handlers already see
            // the loaded values.
            base.OnVisibleChanged(e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            LogLevel level;
            // No selection becomes "", which fails to parse and shows a message. The parse
            // succeeds only when the shown text is a LogLevel member name or a number.
            if (!Enum.TryParse((comboBox_Level.SelectedItem ?? "").ToString(), out level))
            {
                MessageBox.Show(this, "日志级别设置不正确！");
                return;
            }
            int dbFileDay;
            // Both day counts must be integers of at least 1, so "0", "-3" or "" are refused.
            if (!int.TryParse(txt_DbFileDay.Text, out dbFileDay) || dbFileDay < 1)
            {
                MessageBox.Show(this, "日志保留天数设置不正确！");
                return;
            }
            int logDay;
            if (!int.TryParse(txt_LogDay.Text, out logDay) || logDay < 1)
            {
                MessageBox.Show(this, "运行日志天数设置不正确！");
                return;
            }
            // GetValue turns the level back into the stored form that GetCmd reads on display.
            LogServiceConfigUtils.DbLogLevel = level.GetValue();
            LogServiceConfigUtils.DbFileDay = dbFileDay;
            LogServiceConfigUtils.LogDay = logDay;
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

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.comboBox_Level = new ComboBox();
            this.label2 = new Label();
            this.txt_DbFileDay = new TextBox();
            this.label3 = new Label();
            this.txt_LogDay = new TextBox();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(15, 24);
            this.label1.Name = "label1";
            this.label1.Text = "日志级别：";
            this.comboBox_Level.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Level.Location = new Point(110, 20);
            this.comboBox_Level.Name = "comboBox_Level";
            this.comboBox_Level.Size = new Size(170, 20);
            this.comboBox_Level.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(15, 51);
            this.label2.Name = "label2";
            this.label2.Text = "日志保留天数：";
            this.txt_DbFileDay.Location = new Point(110, 47);
            this.txt_DbFileDay.Name = "txt_DbFileDay";
            this.txt_DbFileDay.Size = new Size(170, 21);
            this.txt_DbFileDay.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(15, 78);
            this.label3.Name = "label3";
            this.label3.Text = "运行日志天数：";
            this.txt_LogDay.Location = new Point(110, 74);
            this.txt_LogDay.Name = "txt_LogDay";
            this.txt_LogDay.Size = new Size(170, 21);
            this.txt_LogDay.TabIndex = 2;
            this.btnSave.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new Point(60, 110);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new Point(165, 110);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 25);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(305, 150);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_Level);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_DbFileDay);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_LogDay);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogSettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "日志设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
