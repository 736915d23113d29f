/*
 * Fills a read-only text box with the licence's properties when the form loads, or shows "未授权"
 * when no licence is returned.
 */
using GalbeNex.Licence;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace GalbeNex.WinTools
{
    /// <summary>
    /// Shows the installed licence (LicenceUtils.GetLicence) read-only.
    /// </summary>
    public class LiceInfoForm : Form
    {
        private TextBox txt_Info;

        /// <summary>
        /// The single multiline box is built in code and docked to fill the 400×300 client area.
        /// </summary>
        public LiceInfoForm()
        {
            txt_Info = new TextBox();
            txt_Info.Multiline = true;
            txt_Info.ReadOnly = true;
            txt_Info.ScrollBars = ScrollBars.Vertical;
            txt_Info.Dock = DockStyle.Fill;
            Controls.Add(txt_Info);
            ClientSize = new Size(400, 300);
            StartPosition = FormStartPosition.CenterParent;
            Text = "授权信息";
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base call comes first, so Load event handlers run before the text is filled.
            base.OnLoad(e);
            try
            {
                var m = LicenceUtils.GetLicence();
                if (m == null)
                {
                    txt_Info.Text = "未授权";
                    return;
                }
                var sb = new StringBuilder();
                // Reflection writes one "Name: value" line for each public property of the
                // licence's runtime type. A null value prints nothing after the colon.
                foreach (var p in m.GetType().GetProperties())
                {
                    sb.AppendLine(p.Name + ": " + p.GetValue(m, null));
                }
                txt_Info.Text = sb.ToString();
            }
            catch (Exception ex)
            {
                // Any exception raised while reading the licence or a property shows only its
                // message in the box and does not leave OnLoad.
                txt_Info.Text = ex.Message;
            }
        }
    }
}
