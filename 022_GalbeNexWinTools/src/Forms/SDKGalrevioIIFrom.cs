/*
 * Form for editing the II service's port, business addresses, bind IP and LDAP port.
 * LoadCongfigSetting fills the four text boxes from SDKGalrevioIIConfigUtils, and Save validates
 * all the inputs, writes them back, and closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GalbeNex.WinTools.Configs;

namespace GalbeNex.WinTools.Forms
{
    public partial class SDKGalrevioIIFrom : BaseSettingForm
    {
        public SDKGalrevioIIFrom()
        {
            InitializeComponent();

            // Manual placement overrides the designer's CenterParent so that the Location set
            // below is used; with a working area 1920 wide and a form 355 wide, x is 782.
            this.StartPosition = FormStartPosition.Manual;
            Rectangle area = Screen.GetWorkingArea(this);
            Location = new System.Drawing.Point((area.Width - Width) / 2, (area.Height - Height) / 2);
        }

        public override void LoadCongfigSetting()
        {
            //SDK端口号
            textBox1.Text = SDKGalrevioIIConfigUtils.Port.ToString();
            //业务地址
            StringBuilder str = new StringBuilder();
            // The addresses are joined with ';', the same separator Save splits on, so an
            // unchanged box saves the same list.
            foreach (var item in SDKGalrevioIIConfigUtils.BusinessAddress)
            {
                str.Append(item);
                str.Append(";");
            }
            if (str.Length > 0)
            {
                str.Remove(str.Length - 1, 1);
            }
            textBox2.Text = str.ToString();
            //运行ip
            textBox3.Text = SDKGalrevioIIConfigUtils.ServerIp;

            //LDAP端口
            textBox4.Text = SDKGalrevioIIConfigUtils.LdapPort.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int port = 0;
            // Only whole numbers from 0 to 65535 inclusive are accepted; "abc" or 70000 shows the
            // error and nothing is saved.
            if (!int.TryParse(textBox1.Text, out port) || port < 0 || port > 65535)
            {
                MessageBox.Show(this, "端口设置不正确！");
                return;
            }
            int ldapPort = 0;
            if (!int.TryParse(textBox4.Text, out ldapPort) || ldapPort < 0 || ldapPort > 65535)
            {
                MessageBox.Show(this, "端口设置不正确！");
                return;
            }
            // Trim applies only to the whole text, not to each item, and empty segments are
            // dropped; "a;;b;" yields [a, b].
            string[] urls = textBox2.Text.Trim().Split(';');
            List<string> urlsValue = new List<string>();
            foreach (var item in urls)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    urlsValue.Add(item);
                }
            }
            if (urlsValue.Count == 0)
            {
                MessageBox.Show(this, "业务服务地址设置不正确！");
                return;
            }
            // The values are assigned only after every check has passed, so a rejected input never
            // leaves a partial save.
            SDKGalrevioIIConfigUtils.Port = port;
            SDKGalrevioIIConfigUtils.BusinessAddress = urlsValue;
            SDKGalrevioIIConfigUtils.ServerIp = textBox3.Text;
            SDKGalrevioIIConfigUtils.LdapPort = ldapPort;
            {
                ShowInfo.Port = SDKGalrevioIIConfigUtils.Port.ToString();
            }
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
