namespace TORTALIN.Client
{
    partial class frmPrinters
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrinters));
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.can_btn = new System.Windows.Forms.Button();
            this.yes_btn = new System.Windows.Forms.Button();
            this.Printer_list = new System.Windows.Forms.ComboBox();
            this.Server_list = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // can_btn
            // 
            this.can_btn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.can_btn, "can_btn");
            this.can_btn.Name = "can_btn";
            this.can_btn.UseVisualStyleBackColor = true;
            this.can_btn.Click += new System.EventHandler(this.can_btn_Click);
            // 
            // yes_btn
            // 
            resources.ApplyResources(this.yes_btn, "yes_btn");
            this.yes_btn.Name = "yes_btn";
            this.yes_btn.UseVisualStyleBackColor = true;
            this.yes_btn.Click += new System.EventHandler(this.yes_btn_Click);
            // 
            // Printer_list
            // 
            this.Printer_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Printer_list.FormattingEnabled = true;
            resources.ApplyResources(this.Printer_list, "Printer_list");
            this.Printer_list.Name = "Printer_list";
            this.Printer_list.SelectedIndexChanged += new System.EventHandler(this.Printer_list_SelectedIndexChanged);
            // 
            // Server_list
            // 
            this.Server_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Server_list.FormattingEnabled = true;
            resources.ApplyResources(this.Server_list, "Server_list");
            this.Server_list.Name = "Server_list";
            this.Server_list.SelectedIndexChanged += new System.EventHandler(this.Server_list_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // frmPrinters
            // 
            this.AcceptButton = this.yes_btn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.can_btn;
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.can_btn);
            this.Controls.Add(this.yes_btn);
            this.Controls.Add(this.Printer_list);
            this.Controls.Add(this.Server_list);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrinters";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmPrinters_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button can_btn;
        private System.Windows.Forms.Button yes_btn;
        private System.Windows.Forms.ComboBox Printer_list;
        private System.Windows.Forms.ComboBox Server_list;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
