namespace GalbeNex.OCRService
{
    partial class OCRService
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.ServiceName = "GalbeNex.OCRService";
        }

        #endregion
    }
}
