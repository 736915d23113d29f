/*
 * Runs the password-change dialog. The confirm button checks that the two new-password boxes
 * match, tests the new password against a strength pattern, and then asks the server to change the
 * current user's password. The result is recorded in globalValue.continutePrint, which tells the
 * caller whether to carry on.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using GalbeNex.DriveServer.ViewModels;
using TORTALIN.Common;

namespace TORTALIN.Client
{
    public partial class frmChangePWD : Form
    {
        public frmChangePWD()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 判断密码是否符合强度要求
        /// </summary>
        private bool PwdIsStrong(string pwd)
        {
            // IgnorePatternWhitespace drops the line breaks and spaces inside the pattern. A match
            // needs a digit, a letter, a non-alphanumeric character with at least one printable
            // ASCII character before it, and at least 8 characters. For example, "abc12345!"
            // passes, while "abcdefgh" fails because it has no digit.
            Regex reg = new Regex(@"(?=.*[0-9])
                                    (?=.*[a-zA-Z])                   
                                    (?=([\x21-\x7e]+)[^a-zA-Z0-9])   
                                    .{8,30}", RegexOptions.Multiline | RegexOptions.IgnorePatternWhitespace);

            return reg.IsMatch(pwd);
        } 

        private void login_Btn_Click(object sender, EventArgs e)
        {
            // Any exception, including one from the server call, is swallowed and leaves the
            // dialog open with no message.
            try
            {
                // The match check compares the raw text, while the strength test and the server
                // call use the trimmed text.
                if (txtNewPwd.Text != txtNewPwd2.Text)
                {
                    this.lblmsg.Text = "密码不一致";
                    return;
                }
                if (!PwdIsStrong(txtNewPwd.Text.Trim()))
                {
                    this.lblmsg.Text = "密码不符合要求";
                    return;
                }

                Boolean b = ServerBiz.ChangePwd(globalValue.UserID,txtOldPwd.Text.Trim(), txtNewPwd.Text.Trim());
                
                // Only a successful change closes the form and sets continutePrint; a failure
                // keeps the dialog open with a message.
                if (b == true) {
                    this.Close();
                    globalValue.continutePrint = true;
                }
                else
                {
                    this.lblmsg.Text = "修改密码失败，请核对密码!";
                    return;
                }
            }
            catch
            {
            }
        }

        private void cancle_btn_Click(object sender, EventArgs e)
        {
            // The form closes because of the button's Cancel DialogResult set in the designer;
            // this handler only tells the caller not to continue.
            globalValue.continutePrint = false;
        }
    }
}
