namespace GalbeNex.WinTools
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (notifyIcon1 != null)
            {
                notifyIcon1.Dispose();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_Get = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_License = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLicesenInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Logs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPort = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatusText = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_Start = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Stop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Settting = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = new System.Drawing.Icon(System.AppDomain.CurrentDomain.BaseDirectory + "ico.ico");
            this.notifyIcon1.Text = "服务器管理";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOpen,
            this.toolStripMenuItemClose});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // toolStripMenuItemOpen
            // 
            this.toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            this.toolStripMenuItemOpen.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemOpen.Text = "打开";
            this.toolStripMenuItemOpen.Click += new System.EventHandler(this.toolStripMenuItemOpen_Click);
            // 
            // toolStripMenuItemClose
            // 
            this.toolStripMenuItemClose.Name = "toolStripMenuItemClose";
            this.toolStripMenuItemClose.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItemClose.Text = "退出";
            this.toolStripMenuItemClose.Click += new System.EventHandler(this.toolStripMenuItemClose_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Get,
            this.toolStripMenuItem_License,
            this.toolStripMenuItemLicesenInfo,
            this.toolStripMenuItem_Logs,
            this.toolStripMenuItem_Update,
            this.toolStripMenuItem_Exit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(436, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem_Get
            // 
            this.toolStripMenuItem_Get.Name = "toolStripMenuItem_Get";
            this.toolStripMenuItem_Get.Size = new System.Drawing.Size(80, 21);
            this.toolStripMenuItem_Get.Text = "获取机器码";
            this.toolStripMenuItem_Get.Click += new System.EventHandler(this.toolStripMenuItem_Get_Click);
            // 
            // toolStripMenuItem_License
            // 
            this.toolStripMenuItem_License.Name = "toolStripMenuItem_License";
            this.toolStripMenuItem_License.Size = new System.Drawing.Size(68, 21);
            this.toolStripMenuItem_License.Text = "导入许可";
            this.toolStripMenuItem_License.Click += new System.EventHandler(this.toolStripMenuItem_License_Click);
            // 
            // toolStripMenuItemLicesenInfo
            // 
            this.toolStripMenuItemLicesenInfo.Name = "toolStripMenuItemLicesenInfo";
            this.toolStripMenuItemLicesenInfo.Size = new System.Drawing.Size(68, 21);
            this.toolStripMenuItemLicesenInfo.Text = "授权信息";
            this.toolStripMenuItemLicesenInfo.Click += new System.EventHandler(this.toolStripMenuItemLicesenInfo_Click);
            // 
            // toolStripMenuItem_Logs
            // 
            this.toolStripMenuItem_Logs.Name = "toolStripMenuItem_Logs";
            this.toolStripMenuItem_Logs.Size = new System.Drawing.Size(68, 21);
            this.toolStripMenuItem_Logs.Text = "日志设置";
            this.toolStripMenuItem_Logs.Click += new System.EventHandler(this.toolStripMenuItem_Logs_Click);
            // 
            // toolStripMenuItem_Update
            // 
            this.toolStripMenuItem_Update.Name = "toolStripMenuItem_Update";
            this.toolStripMenuItem_Update.Size = new System.Drawing.Size(44, 21);
            this.toolStripMenuItem_Update.Text = "升级";
            this.toolStripMenuItem_Update.Click += new System.EventHandler(this.toolStripMenuItem_Update_Click);
            // 
            // toolStripMenuItem_Exit
            // 
            this.toolStripMenuItem_Exit.Name = "toolStripMenuItem_Exit";
            this.toolStripMenuItem_Exit.Size = new System.Drawing.Size(44, 21);
            this.toolStripMenuItem_Exit.Text = "退出";
            this.toolStripMenuItem_Exit.Click += new System.EventHandler(this.toolStripMenuItemClose_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::GalbeNex.WinTools.Properties.Resources.loading;
            this.pictureBox1.Location = new System.Drawing.Point(194, 102);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderPort,
            this.columnHeaderStatusText});
            this.listView1.ContextMenuStrip = this.contextMenuStrip2;
            this.listView1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(12, 38);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(412, 215);
            this.listView1.TabIndex = 8;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "服务名称";
            this.columnHeaderName.Width = 190;
            // 
            // columnHeaderPort
            // 
            this.columnHeaderPort.Text = "端口";
            this.columnHeaderPort.Width = 80;
            // 
            // columnHeaderStatusText
            // 
            this.columnHeaderStatusText.Text = "状态";
            this.columnHeaderStatusText.Width = 100;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Start,
            this.toolStripMenuItem_Stop,
            this.toolStripMenuItem_Settting});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(101, 70);
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // toolStripMenuItem_Start
            // 
            this.toolStripMenuItem_Start.Name = "toolStripMenuItem_Start";
            this.toolStripMenuItem_Start.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_Start.Text = "启动";
            this.toolStripMenuItem_Start.Click += new System.EventHandler(this.toolStripMenuItem_Start_Click);
            // 
            // toolStripMenuItem_Stop
            // 
            this.toolStripMenuItem_Stop.Name = "toolStripMenuItem_Stop";
            this.toolStripMenuItem_Stop.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_Stop.Text = "停止";
            this.toolStripMenuItem_Stop.Click += new System.EventHandler(this.toolStripMenuItem_Stop_Click);
            // 
            // toolStripMenuItem_Settting
            // 
            this.toolStripMenuItem_Settting.Name = "toolStripMenuItem_Settting";
            this.toolStripMenuItem_Settting.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_Settting.Text = "设置";
            this.toolStripMenuItem_Settting.Click += new System.EventHandler(this.toolStripMenuItem_Settting_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "Licence.key";
            this.openFileDialog1.Filter = ".key|*.key|所有文件|*.*";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "galbenex.update.zip";
            this.openFileDialog2.Filter = "升级包|*.zip";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(33, 92);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 45, 0, 0);
            this.label1.Size = new System.Drawing.Size(369, 148);
            this.label1.TabIndex = 9;
            this.label1.Text = "正在初始化......";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 265);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = new System.Drawing.Icon(System.AppDomain.CurrentDomain.BaseDirectory + "ico.ico");
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务器管理";
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Get;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_License;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClose;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLicesenInfo;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderPort;
        private System.Windows.Forms.ColumnHeader columnHeaderStatusText;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Update;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Start;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Stop;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Settting;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Logs;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Exit;
        private System.Windows.Forms.Label label1;
    }
}
