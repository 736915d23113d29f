namespace TORTALIN.Client
{
    partial class frmProjectSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectSelect));
            this.isSelect = new System.Windows.Forms.CheckBox();
            this.cancle_btn = new System.Windows.Forms.Button();
            this.yes_btn = new System.Windows.Forms.Button();
            this.Project_list = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // isSelect
            // 
            resources.ApplyResources(this.isSelect, "isSelect");
            this.isSelect.Name = "isSelect";
            this.isSelect.UseVisualStyleBackColor = true;
            // 
            // cancle_btn
            // 
            this.cancle_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancle_btn, "cancle_btn");
            this.cancle_btn.Name = "cancle_btn";
            this.cancle_btn.UseVisualStyleBackColor = true;
            this.cancle_btn.Click += new System.EventHandler(this.cancle_btn_Click);
            // 
            // yes_btn
            // 
            resources.ApplyResources(this.yes_btn, "yes_btn");
            this.yes_btn.Name = "yes_btn";
            this.yes_btn.UseVisualStyleBackColor = true;
            this.yes_btn.Click += new System.EventHandler(this.yes_btn_Click);
            // 
            // Project_list
            // 
            this.Project_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Project_list.FormattingEnabled = true;
            resources.ApplyResources(this.Project_list, "Project_list");
            this.Project_list.Name = "Project_list";
            this.Project_list.SelectedIndexChanged += new System.EventHandler(this.Project_list_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // frmProjectSelect
            // 
            this.AcceptButton = this.yes_btn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancle_btn;
            this.Controls.Add(this.isSelect);
            this.Controls.Add(this.cancle_btn);
            this.Controls.Add(this.yes_btn);
            this.Controls.Add(this.Project_list);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProjectSelect";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmProjectSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox isSelect;
        private System.Windows.Forms.Button cancle_btn;
        private System.Windows.Forms.Button yes_btn;
        private System.Windows.Forms.ComboBox Project_list;
        private System.Windows.Forms.Label label1;
    }
}
