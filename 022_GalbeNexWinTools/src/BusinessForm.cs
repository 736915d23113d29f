/*
 * Provides a settings dialog for the business service: its port, run address, log server, cache
 * type, Redis endpoint and database connection. LoadCongfigSetting copies the values from
 * BusinessConfigUtils into the controls and takes the connection string apart into host, port,
 * database, user and password fields. btnSave_Click checks every field before it writes anything
 * back, then rebuilds the connection string from a per-type template taken from
 * GetConnectionString. comboBox_DbType_SelectedIndexChanged resets the default port and the field
 * labels whenever the database type changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CSR.Common;
using GalbeNex.Business.Enums;
using GalbeNex.Config;
namespace GalbeNex.WinTools
{
    /// <summary>
    /// 业务服务
    /// </summary>
    public class BusinessForm : BaseSettingForm
    {
        #region 构造
        /// <summary>
        /// 业务服务
        /// </summary>
        public BusinessForm()
        {
            // Builds the controls and wires the Save, Close and database-type handlers; no setting
            // values are loaded here.
            InitializeComponent();
        }
        #endregion
        #region 事件
        /// <summary>
        /// 加载配置
        /// </summary>
        public override void LoadCongfigSetting()
        {
            //业务端口
            txt_Port.Text = BusinessConfigUtils.Port.ToString();
            //服务地址
            txt_ServerIp.Text = BusinessConfigUtils.ServerIp;
            txt_ServerIp.AutoCompleteCustomSource = new AutoCompleteStringCollection();
            // The addresses returned by GetIPAddress become the autocomplete suggestions; any
            // other text can still be typed.
            txt_ServerIp.AutoCompleteCustomSource.AddRange(DeviceInfoUtils.GetIPAddress().ToArray());
            //日志服务
            txt_LogServer.Text = BusinessConfigUtils.LogServerAddress;
            //缓存类型
            // Matched by value, as the database type below: CacheType has alias names (Memory, Local, Proc).
            foreach (string item in comboBox_CacheType.Items)
            {
                // Parsing ignores case; if no item matches the stored value, the current selection
                // is left unchanged.
                if (Enum.TryParse(item, true, out CacheType itemType) && itemType == BusinessConfigUtils.CacheType) comboBox_CacheType.SelectedItem = item;
            }
            //Redis
            txt_RedisIp.Text = BusinessConfigUtils.RedisHost;
            txt_RedisPort.Text = BusinessConfigUtils.RedisPort.ToString();
            //数据库类型
            // Matched by value: DatabaseType has alias names (SQLServer, MsSql, ORACLE), and ToString
            // may give an alias the list does not hold (the form then failed to open).
            foreach (string item in comboBox_DbType.Items)
            {
                // Selecting an item here can raise SelectedIndexChanged, which writes a default
                // port; the clears below wipe that, so only the connection string decides the
                // fields.
                if (Enum.TryParse(item, out DatabaseType itemType) && itemType == BusinessConfigUtils.DatabaseType) comboBox_DbType.SelectedItem = item;
            }
            // The database name stays "GalbeNex" unless a Database or Initial Catalog key, or an
            // Oracle SID, replaces it.
            txt_Db.Text = "GalbeNex";
            txt_DbIp.Clear();
            txt_DbPort.Clear();
            txt_DbPwd.Clear();
            txt_DbUser.Clear();
            //连接字符串
            foreach (string item in BusinessConfigUtils.ConnectionString.Split(';'))
            {
                // Only the first '=' splits key from value, so a value such as a password may
                // itself contain '='.
                var dex = item.IndexOf('=');
                // Entries with no '=', or with '=' first, carry no key and are skipped.
                if (dex <= 0) continue;
                var key = item.Substring(0, dex);
                var value = item.Substring(dex + 1);
                // The host key is read per saved database type; for SQLite or None the switch has
                // no case, so the address field stays empty.
                if ((string.Compare(key, "Server", true) == 0 || string.Compare(key, "Data Source", true) == 0))
                {
                    switch (BusinessConfigUtils.DatabaseType)
                    {
                        case DatabaseType.MySql:
                            txt_DbIp.Text = value;
                            break;
                        case DatabaseType.SqlServer:
                            // SQL Server stores "host\instance,port"; older saves used
                            // "host,port\instance". For example, "db01,1433\SQL1" shows host
                            // "db01\SQL1" and port "1433". The instance suffix stays with the host
                            // so that saving writes it back before the port.
                            var svs = value.Split(',');
                            txt_DbIp.Text = svs[0];
                            if (svs.Length > 1)
                            {
                                // A backslash separator is looked for first, then '/'; a separator
                                // at position 0 leaves inx at 0, so the whole segment is taken as
                                // the port.
                                var inx = svs[1].IndexOf('\\');
                                if (inx < 0) inx = svs[1].IndexOf('/');
                                if (inx > 0)
                                {
                                    txt_DbPort.Text = svs[1].Substring(0, inx);
                                    txt_DbIp.Text = svs[0] + svs[1].Substring(inx);
                                }
                                else txt_DbPort.Text = svs[1];
                            }
                            else txt_DbPort.Text = "1433";
                            break;
                        case DatabaseType.Oracle:
                            var oarcls = value.Split('/');
                            txt_Db.Text = oarcls.Length > 1 ? oarcls[1] : "";
                            oarcls = oarcls[0].Split(':');
                            txt_DbIp.Text = oarcls[0];
                            txt_DbPort.Text = oarcls.Length > 1 ? oarcls[1] : "1521";
                            break;
                    }
                    // The host key has been fully handled, so the generic key checks below are
                    // skipped.
                    continue;
                }
                // Key names match case-insensitively, and a later Port key overrides a port taken
                // from the host value.
                if (string.Compare(key, "Port", true) == 0) txt_DbPort.Text = value;
                else if (string.Compare(key, "Database", true) == 0 || string.Compare(key, "Initial Catalog", true) == 0) txt_Db.Text = value;
                else if (string.Compare(key, "User Id", true) == 0 || string.Compare(key, "Uid", true) == 0) txt_DbUser.Text = value;
                else if (string.Compare(key, "Password", true) == 0 || string.Compare(key, "Pwd", true) == 0) txt_DbPwd.Text = value;
            }
        }
        /// <summary>
        /// 关闭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The designer also sets this button's DialogResult and makes it the form's
            // CancelButton, so Escape closes the form the same way.
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int port = 0;
            // Any value from 0 to 65535 is accepted, including 0.
            if (!int.TryParse(txt_Port.Text, out port) || port < 0 || port > 65535)
            {
                MessageBox.Show(this, "端口设置不正确！");
                return;
            }
            //数据库类型
            DatabaseType dbType = DatabaseType.None;
            // A null selection becomes "", which fails to parse; None is refused even though it is
            // in the list.
            if (!Enum.TryParse((comboBox_DbType.SelectedItem ?? "").ToString(), out dbType) || dbType == DatabaseType.None)
            {
                MessageBox.Show(this, "数据库类型设置不正确！");
                return;
            }
            // SQLite needs no address; every other type must have a non-blank host.
            if (dbType != DatabaseType.SQLite && string.IsNullOrEmpty(txt_DbIp.Text.Trim()))
            {
                MessageBox.Show(this, "数据库地址设置不正确！");
                return;
            }
            //数据库名称
            if (string.IsNullOrEmpty(txt_Db.Text.Trim()))
            {
                // The message names "SID" for Oracle, matching the label the type handler sets.
                MessageBox.Show(this, (dbType == DatabaseType.Oracle ? "SID" : "数据库") + "设置不正确！");
                return;
            }
            //数据库账号
            if (dbType != DatabaseType.SQLite && string.IsNullOrEmpty(txt_DbUser.Text.Trim()))
            {
                MessageBox.Show(this, "数据库账号设置不正确！");
                return;
            }
            //数据库密码
            if (string.IsNullOrEmpty(txt_DbPwd.Text.Trim()))
            {
                MessageBox.Show(this, "数据库密码设置不正确！");
                return;
            }
            //数据库端口
            int dbport = 0;
            // SQLite skips the port check, so dbport stays 0 in the formatted string.
            if (dbType != DatabaseType.SQLite)
            {
                if (!int.TryParse(txt_DbPort.Text, out dbport) || dbport < 0 || dbport > 65535)
                {
                    MessageBox.Show(this, "数据库端口设置不正确！");
                    return;
                }
            }
            //缓存主机
            if (string.IsNullOrEmpty(txt_RedisIp.Text.Trim()))
            {
                MessageBox.Show(this, "Redis IP设置不正确！");
                return;
            }
            //缓存端口
            int redisport = 0;
            if (!int.TryParse(txt_RedisPort.Text, out redisport) || redisport < 0 || redisport > 65535)
            {
                MessageBox.Show(this, "Redis端口设置不正确！");
                return;
            }
            //业务端口
            BusinessConfigUtils.Port = port;
            //数据库类型
            BusinessConfigUtils.DatabaseType = dbType;
            //服务器/端口/账号/密码/数据库
            string connectionString = GetConnectionString(dbType);
            string dataSource = txt_DbIp.Text.Trim();
            string dbport_s = dbport.ToString();
            if (dbType == DatabaseType.SqlServer)
            {
                // The instance stays with the host, and a '/' separator is written as '\'.
                // "db01\SQL1" with port 1433 is written by the template as "db01\SQL1,1433".
                int dex = dataSource.IndexOf('/');
                if (dex < 0) dex = dataSource.IndexOf('\\');
                if (dex > 0)
                {
                    // Only the first separator is rewritten; "db01/SQL1" becomes "db01\SQL1".
                    dataSource = dataSource.Substring(0, dex) + "\\" + dataSource.Substring(dex + 1);
                }
            }
            // Template slots: {0} host or path, {1} port, {2} database or SID, {3} user, {4}
            // password; SQLite's template joins {0} and {2} into one path.
            BusinessConfigUtils.ConnectionString = string.Format(connectionString, dataSource, dbport_s, txt_Db.Text.Trim(), txt_DbUser.Text.Trim(), txt_DbPwd.Text.Trim());
            //缓存类型

            CacheType cache;
            // An unparsable cache selection is saved as CacheType.None instead of stopping the
            // save.
            if (!Enum.TryParse((comboBox_CacheType.SelectedItem ?? "").ToString(), true, out cache))
            {
                cache = CacheType.None;
            }
            //缓存端口
            BusinessConfigUtils.RedisPort = redisport;

            //Redis
            BusinessConfigUtils.RedisHost = txt_RedisIp.Text.Trim();
            //运行地址
            BusinessConfigUtils.ServerIp = txt_ServerIp.Text.Trim();
            //日志服务
            BusinessConfigUtils.LogServerAddress = txt_LogServer.Text.Trim();
            //缓存类型
            BusinessConfigUtils.CacheType = cache;
            //系统信息
            ShowInfo.Port = BusinessConfigUtils.Port.ToString();
            // The same port is copied to ShowInfo both as text and as a number.
            ShowInfo.WebPort = BusinessConfigUtils.Port;
            //保存成功
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 连接字符串
        /// </summary>
        /// <param name="dbType"></param>
        /// <returns></returns>
        private string GetConnectionString(DatabaseType dbType)
        {
            // A template stored in the Database section under the type's name takes precedence
            // over the built-in ones below.
            string result = ConfigUtils.Config.Get("Database", dbType.ToString(), null);
            if (string.IsNullOrEmpty(result))
            {
                switch (dbType)
                {
                    case DatabaseType.MySql:
                        result = "Server={0};Port={1};Database={2};User Id={3};Password={4};CharacterSet=utf8";
                        break;
                    case DatabaseType.SqlServer:
                        result = "Data Source={0},{1};Initial Catalog={2};User ID={3};Password={4};Application Name=GalbeNex.Business";
                        break;
                    case DatabaseType.Oracle:
                        result = "Data Source={0}:{1}/{2};User ID={3};Password={4}";
                        break;
                    case DatabaseType.SQLite:
                        result = "Data Source={0}{2};Password={4};Version=3;Pooling=True;UseUTF16Encoding=False;DateTimeKind=Local";
                        break;
                }
            }
            // A type with no stored or built-in template gives "", which string.Format turns into
            // an empty connection string.
            return result ?? "";
        }
        #endregion
        /// <summary>
        /// Resets both labels first so that leaving Oracle or SQLite restores them, then overwrites
        /// any typed port with the type's default; SQLite gets "0".
        /// </summary>
        private void comboBox_DbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            //数据库类型
            DatabaseType dbType = DatabaseType.None;
            // A failed parse leaves dbType at None, so the labels are reset and the port is left
            // as it is.
            Enum.TryParse(comboBox_DbType.SelectedItem.ToString(), true, out dbType);
            label9.Text = "数据库：";
            label3.Text = "数据库地址：";
            if (dbType == DatabaseType.MySql)
            {
                if (txt_DbPort.Text != "3306")
                {
                    txt_DbPort.Text = "3306";
                }
            }
            else if (dbType == DatabaseType.SqlServer)
            {
                if (txt_DbPort.Text != "1433")
                {
                    txt_DbPort.Text = "1433";
                }
            }
            else if (dbType == DatabaseType.Oracle)
            {
                if (txt_DbPort.Text != "1521")
                {
                    txt_DbPort.Text = "1521";
                }
                label9.Text = "SID：";
            }
            else if (dbType == DatabaseType.SQLite)
            {
                if (txt_DbPort.Text != "0")
                {
                    txt_DbPort.Text = "0";
                }
                label3.Text = "数据库路径：";
            }
        }

        #region 窗体设计
        /// <summary>
        /// Stays null unless components are added; Dispose checks for null before releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnSave;
        private Button btnClose;
        private Label label1;
        private TextBox txt_Port;
        private Label label2;
        private ComboBox comboBox_DbType;
        private TextBox txt_DbIp;
        private Label label3;
        private TextBox txt_RedisIp;
        private Label label7;
        private TextBox txt_RedisPort;
        private Label label8;
        private Label label4;
        private TextBox txt_DbUser;
        private TextBox txt_DbPwd;
        private Label label5;
        private TextBox txt_DbPort;
        private Label label6;
        private TextBox txt_Db;
        private Label label9;
        private Label label10;
        private TextBox txt_ServerIp;
        private Label label11;
        private TextBox txt_LogServer;
        private ComboBox comboBox_CacheType;
        private Label label12;

        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo item strings must parse as the enum names used by load and save; Save is the
        /// AcceptButton, so Enter runs the full validation.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.label1 = new Label();
            this.txt_Port = new TextBox();
            this.label2 = new Label();
            this.comboBox_DbType = new ComboBox();
            this.txt_DbIp = new TextBox();
            this.label3 = new Label();
            this.txt_RedisIp = new TextBox();
            this.label7 = new Label();
            this.txt_RedisPort = new TextBox();
            this.label8 = new Label();
            this.label4 = new Label();
            this.txt_DbUser = new TextBox();
            this.txt_DbPwd = new TextBox();
            this.label5 = new Label();
            this.txt_DbPort = new TextBox();
            this.label6 = new Label();
            this.txt_Db = new TextBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.txt_ServerIp = new TextBox();
            this.label11 = new Label();
            this.txt_LogServer = new TextBox();
            this.comboBox_CacheType = new ComboBox();
            this.label12 = new Label();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new Point(138, 207);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 25);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "保 存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnClose.Location = new Point(290, 207);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 25);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(34, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "服务端口：";
            // 
            // txt_Port
            // 
            this.txt_Port.Location = new Point(107, 22);
            this.txt_Port.Name = "txt_Port";
            this.txt_Port.Size = new Size(136, 21);
            this.txt_Port.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(287, 26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "数据库：";
            // 
            // comboBox_DbType
            // 
            this.comboBox_DbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_DbType.FormattingEnabled = true;
            this.comboBox_DbType.Items.AddRange(new object[] {
            "None",
            "SqlServer",
            "MySql",
            "SQLite",
            "Oracle"});
            this.comboBox_DbType.Location = new Point(348, 23);
            this.comboBox_DbType.Name = "comboBox_DbType";
            this.comboBox_DbType.Size = new Size(136, 20);
            this.comboBox_DbType.TabIndex = 7;
            this.comboBox_DbType.SelectedIndexChanged += new EventHandler(this.comboBox_DbType_SelectedIndexChanged);
            // 
            // txt_DbIp
            // 
            this.txt_DbIp.Location = new Point(348, 52);
            this.txt_DbIp.Name = "txt_DbIp";
            this.txt_DbIp.Size = new Size(136, 21);
            this.txt_DbIp.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.Location = new Point(263, 56);
            this.label3.Name = "label3";
            this.label3.Size = new Size(77, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "数据库地址：";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txt_RedisIp
            // 
            this.txt_RedisIp.Location = new Point(107, 144);
            this.txt_RedisIp.Name = "txt_RedisIp";
            this.txt_RedisIp.Size = new Size(136, 21);
            this.txt_RedisIp.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(22, 148);
            this.label7.Name = "label7";
            this.label7.Size = new Size(77, 12);
            this.label7.TabIndex = 15;
            this.label7.Text = "Redis Host：";
            // 
            // txt_RedisPort
            // 
            this.txt_RedisPort.Location = new Point(107, 174);
            this.txt_RedisPort.Name = "txt_RedisPort";
            this.txt_RedisPort.Size = new Size(136, 21);
            this.txt_RedisPort.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(22, 178);
            this.label8.Name = "label8";
            this.label8.Size = new Size(77, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "Redis Port：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(263, 147);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "数据库账号：";
            // 
            // txt_DbUser
            // 
            this.txt_DbUser.Location = new Point(346, 143);
            this.txt_DbUser.Name = "txt_DbUser";
            this.txt_DbUser.Size = new Size(136, 21);
            this.txt_DbUser.TabIndex = 11;
            // 
            // txt_DbPwd
            // 
            this.txt_DbPwd.Location = new Point(346, 174);
            this.txt_DbPwd.Name = "txt_DbPwd";
            this.txt_DbPwd.Size = new Size(136, 21);
            this.txt_DbPwd.TabIndex = 12;
            this.txt_DbPwd.UseSystemPasswordChar = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(263, 178);
            this.label5.Name = "label5";
            this.label5.Size = new Size(77, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "数据库密码：";
            // 
            // txt_DbPort
            // 
            this.txt_DbPort.Location = new Point(348, 83);
            this.txt_DbPort.Name = "txt_DbPort";
            this.txt_DbPort.Size = new Size(136, 21);
            this.txt_DbPort.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(263, 88);
            this.label6.Name = "label6";
            this.label6.Size = new Size(77, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "数据库端口：";
            // 
            // txt_Db
            // 
            this.txt_Db.Location = new Point(348, 113);
            this.txt_Db.Name = "txt_Db";
            this.txt_Db.Size = new Size(136, 21);
            this.txt_Db.TabIndex = 10;
            // 
            // label9
            // 
            this.label9.Location = new Point(265, 118);
            this.label9.Name = "label9";
            this.label9.Size = new Size(75, 12);
            this.label9.TabIndex = 19;
            this.label9.Text = "数据库：";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(34, 57);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 12);
            this.label10.TabIndex = 44;
            this.label10.Text = "运行地址：";
            // 
            // txt_ServerIp
            // 
            this.txt_ServerIp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txt_ServerIp.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txt_ServerIp.Location = new Point(107, 52);
            this.txt_ServerIp.Name = "txt_ServerIp";
            this.txt_ServerIp.Size = new Size(136, 21);
            this.txt_ServerIp.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(34, 88);
            this.label11.Name = "label11";
            this.label11.Size = new Size(65, 12);
            this.label11.TabIndex = 46;
            this.label11.Text = "日志服务：";
            // 
            // txt_LogServer
            // 
            this.txt_LogServer.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txt_LogServer.AutoCompleteSource = AutoCompleteSource.CustomSource;
            this.txt_LogServer.Location = new Point(107, 83);
            this.txt_LogServer.Name = "txt_LogServer";
            this.txt_LogServer.Size = new Size(136, 21);
            this.txt_LogServer.TabIndex = 3;
            // 
            // comboBox_CacheType
            // 
            this.comboBox_CacheType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_CacheType.FormattingEnabled = true;
            this.comboBox_CacheType.Items.AddRange(new object[] {
            "None",
            "Redis",
            "Proc"});
            this.comboBox_CacheType.Location = new Point(107, 113);
            this.comboBox_CacheType.Name = "comboBox_CacheType";
            this.comboBox_CacheType.Size = new Size(136, 20);
            this.comboBox_CacheType.TabIndex = 4;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(34, 117);
            this.label12.Name = "label12";
            this.label12.Size = new Size(65, 12);
            this.label12.TabIndex = 47;
            this.label12.Text = "缓存类型：";
            // 
            // BusinessForm
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(504, 242);
            this.Controls.Add(this.comboBox_CacheType);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_LogServer);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_ServerIp);
            this.Controls.Add(this.txt_Db);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_RedisPort);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_RedisIp);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_DbPort);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_DbPwd);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_DbUser);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_DbIp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox_DbType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Port);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BusinessForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "业务服务";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
