/*
 * Asks the user to pick output type 1 or 2 and stores the choice in globalValue.Output_Type. If
 * the box is ticked, the choice is also saved to the cache section under last_OutputMode. Either
 * button then sets continutePrint and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TORTALIN.Common;

namespace TORTALIN.Client
{
    public partial class frmOutPutSelect : Form
    {
        public frmOutPutSelect()
        {
            InitializeComponent();
        }

        private void byCard_btn_Click(object sender, EventArgs e)
        {
            globalValue.Output_Type = 1;

            // An unticked box leaves any earlier saved mode untouched.
            if (this.checkBox1.Checked)
            {
                ConfigHelper.setConfigValue("cache", "last_OutputMode", "1");
            }
            globalValue.continutePrint = true;
            this.Close();
        }

        private void UserSelf_btn_Click(object sender, EventArgs e)
        {
            globalValue.Output_Type = 2;

            if (this.checkBox1.Checked)
            {
                ConfigHelper.setConfigValue("cache", "last_OutputMode", "2");
            }
            globalValue.continutePrint = true;
            this.Close();
        }


        private void frmOutPutSelect_Load(object sender, EventArgs e)
        {
            try
            {
                // If main.ico is missing or unreadable, the error is ignored and the designer's
                // icon stays.
                this.Icon = new Icon(AppDomain.CurrentDomain.BaseDirectory.ToString() + "main.ico");
            }
            catch
            {
            }
        }
    }
}
