/*
 * Top-most dialog showing one localized message: on load it looks up globalValue.Warn_Msg as a key
 * in a config section picked by globalValue.Language, shows it in msg_lb, widens the form and
 * centers yes_btn, which closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TORTALIN.Common;


namespace TORTALIN.Client
{
    public partial class theWarnBox : Form
    {
        public theWarnBox()
        {
            InitializeComponent();
        }

        private void yes_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public static string getMessage()
        {
            string msg;

            try
            {
 
                // Language "1" reads the chinese section, "2" english, and anything else,
                // including null, chinesehant; a lookup that throws yields "getMessage Error".
                if (globalValue.Language == "1")
                    msg = ConfigHelper.getConfigValue("chinese", globalValue.Warn_Msg);
                else if (globalValue.Language == "2")
                    msg = ConfigHelper.getConfigValue("english", globalValue.Warn_Msg);
                else
                    msg = ConfigHelper.getConfigValue("chinesehant", globalValue.Warn_Msg);
             
            }
            catch (Exception e)
            {
                globalValue.thisPathLog("获取提示语失败：" + e.Message.ToString());
                msg = "getMessage Error";
            }    

            return msg;
        }

        private void theWarnBox_Load(object sender, EventArgs e)
        {
            try
            {
                //图标
                this.Icon = new Icon(AppDomain.CurrentDomain.BaseDirectory.ToString() + "main.ico");
            }
            catch { }
            try
            {
                this.msg_lb.Text = getMessage();

                // Width = 59 + label width + 50, so a 200-pixel label gives 309; the button's X is
                // then (Width - button width) / 2.
                this.Width = 59 + this.msg_lb.Width + 50;//设置Form宽度,未加长Form前默认是 160
                this.yes_btn.Location = new System.Drawing.Point((this.Width - this.yes_btn.Width)/2,this.yes_btn.Location.Y);
            }
            catch { }
        }
    }
}
