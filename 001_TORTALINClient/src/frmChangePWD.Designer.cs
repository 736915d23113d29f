namespace TORTALIN.Client
{
    partial class frmChangePWD
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangePWD));
            this.txtOldPwd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNewPwd = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNewPwd2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cancle_btn = new System.Windows.Forms.Button();
            this.login_Btn = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblmsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtOldPwd
            // 
            resources.ApplyResources(this.txtOldPwd, "txtOldPwd");
            this.txtOldPwd.Name = "txtOldPwd";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtNewPwd
            // 
            resources.ApplyResources(this.txtNewPwd, "txtNewPwd");
            this.txtNewPwd.Name = "txtNewPwd";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtNewPwd2
            // 
            resources.ApplyResources(this.txtNewPwd2, "txtNewPwd2");
            this.txtNewPwd2.Name = "txtNewPwd2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cancle_btn
            // 
            this.cancle_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancle_btn, "cancle_btn");
            this.cancle_btn.Name = "cancle_btn";
            this.cancle_btn.UseVisualStyleBackColor = true;
            this.cancle_btn.Click += new System.EventHandler(this.cancle_btn_Click);
            // 
            // login_Btn
            // 
            resources.ApplyResources(this.login_Btn, "login_Btn");
            this.login_Btn.Name = "login_Btn";
            this.login_Btn.UseVisualStyleBackColor = true;
            this.login_Btn.Click += new System.EventHandler(this.login_Btn_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblmsg
            // 
            resources.ApplyResources(this.lblmsg, "lblmsg");
            this.lblmsg.Name = "lblmsg";
            // 
            // frmChangePWD
            // 
            this.AcceptButton = this.login_Btn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancle_btn;
            this.Controls.Add(this.lblmsg);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cancle_btn);
            this.Controls.Add(this.login_Btn);
            this.Controls.Add(this.txtNewPwd2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNewPwd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtOldPwd);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChangePWD";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtOldPwd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNewPwd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtNewPwd2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button cancle_btn;
        private System.Windows.Forms.Button login_Btn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblmsg;
    }
}
