namespace TORTALIN.Client
{
    partial class frmUserLogin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserLogin));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.userName_tb = new System.Windows.Forms.TextBox();
            this.pswd_tb = new System.Windows.Forms.TextBox();
            this.isPsw = new System.Windows.Forms.CheckBox();
            this.login_Btn = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.cancle_btn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // userName_tb
            // 
            resources.ApplyResources(this.userName_tb, "userName_tb");
            this.userName_tb.Name = "userName_tb";
            // 
            // pswd_tb
            // 
            resources.ApplyResources(this.pswd_tb, "pswd_tb");
            this.pswd_tb.Name = "pswd_tb";
            // 
            // isPsw
            // 
            resources.ApplyResources(this.isPsw, "isPsw");
            this.isPsw.Name = "isPsw";
            this.isPsw.UseVisualStyleBackColor = true;
            // 
            // login_Btn
            // 
            resources.ApplyResources(this.login_Btn, "login_Btn");
            this.login_Btn.Name = "login_Btn";
            this.login_Btn.UseVisualStyleBackColor = true;
            this.login_Btn.Click += new System.EventHandler(this.login_Btn_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // cancle_btn
            // 
            this.cancle_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancle_btn, "cancle_btn");
            this.cancle_btn.Name = "cancle_btn";
            this.cancle_btn.UseVisualStyleBackColor = true;
            this.cancle_btn.Click += new System.EventHandler(this.cancle_btn_Click);
            // 
            // frmUserLogin
            // 
            this.AcceptButton = this.login_Btn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancle_btn;
            this.Controls.Add(this.cancle_btn);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.login_Btn);
            this.Controls.Add(this.isPsw);
            this.Controls.Add(this.pswd_tb);
            this.Controls.Add(this.userName_tb);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserLogin";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmUserLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox userName_tb;
        private System.Windows.Forms.TextBox pswd_tb;
        private System.Windows.Forms.CheckBox isPsw;
        private System.Windows.Forms.Button login_Btn;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button cancle_btn;
    }
}
