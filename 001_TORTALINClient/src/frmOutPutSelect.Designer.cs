namespace TORTALIN.Client
{
    partial class frmOutPutSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutPutSelect));
            this.UserSelf_btn = new System.Windows.Forms.Button();
            this.byCard_btn = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // UserSelf_btn
            // 
            resources.ApplyResources(this.UserSelf_btn, "UserSelf_btn");
            this.UserSelf_btn.Name = "UserSelf_btn";
            this.UserSelf_btn.UseVisualStyleBackColor = true;
            this.UserSelf_btn.Click += new System.EventHandler(this.UserSelf_btn_Click);
            // 
            // byCard_btn
            // 
            resources.ApplyResources(this.byCard_btn, "byCard_btn");
            this.byCard_btn.Name = "byCard_btn";
            this.byCard_btn.UseVisualStyleBackColor = true;
            this.byCard_btn.Click += new System.EventHandler(this.byCard_btn_Click);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // frmOutPutSelect
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.UserSelf_btn);
            this.Controls.Add(this.byCard_btn);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOutPutSelect";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmOutPutSelect_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button UserSelf_btn;
        private System.Windows.Forms.Button byCard_btn;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
