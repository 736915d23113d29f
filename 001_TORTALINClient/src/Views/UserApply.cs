using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalbeNex.DriveServer.ViewModels;
using TORTALIN.Common;

namespace TORTALIN.Client.Views
{
    /// <summary>
    /// Print approval: the user picks the approver (Drive server Configure/GetApprovalUserList) and gives a reason,
    /// required when the server asks for one (globalValue.IsApplyText). OK sets ApprovalPeopleID, ApprovalReasons
    /// and continutePrint; Cancel leaves continutePrint false.
    /// </summary>
    public class UserApply : Form
    {
        private readonly ComboBox Approver_list = new ComboBox();
        private readonly TextBox reason_tb = new TextBox();
        private readonly Label lblmsg = new Label();
        private readonly Button yes_btn = new Button();
        private readonly Button can_btn = new Button();

        public UserApply()
        {
            Text = "审批";
            ClientSize = new Size(360, 200);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            Controls.Add(new Label { Text = "审批人", Location = new Point(20, 22), AutoSize = true });
            Approver_list.DropDownStyle = ComboBoxStyle.DropDownList;
            Approver_list.SetBounds(90, 18, 240, 24);
            Controls.Add(new Label { Text = "审批理由", Location = new Point(20, 60), AutoSize = true });
            reason_tb.Multiline = true;
            reason_tb.SetBounds(90, 56, 240, 60);
            lblmsg.SetBounds(90, 122, 240, 20);
            lblmsg.ForeColor = Color.Red;
            yes_btn.Text = "确定";
            yes_btn.SetBounds(90, 150, 100, 30);
            yes_btn.Click += yes_btn_Click;
            can_btn.Text = "取消";
            can_btn.SetBounds(230, 150, 100, 30);
            // Cancel only closes the form; it writes none of the approval values.
            can_btn.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { Approver_list, reason_tb, lblmsg, yes_btn, can_btn });
        }

        /// <summary>
        /// Fetches the approvers for globalValue.UserID and shows the form modally only when the
        /// call succeeds with at least one approver. Otherwise, and on any exception, it logs and
        /// shows warning msg-007 without opening the form, so nothing here sets continutePrint.
        /// </summary>
        public void UserApply_Load()
        {
            try
            {
                // Status and Error are cleared first so that the log line after a failed call
                // reports this request and not an earlier one.
                globalValue.Status = default(ResultStatus);
                globalValue.Error = null;
                ServiceRequest request = new ServiceRequest(globalValue.IP);
                List<IdAndNameModel> list = request.Get<List<IdAndNameModel>>("Configure/GetApprovalUserList", globalValue.UserID, out globalValue.Status, out globalValue.Error);
                if (globalValue.Status == ResultStatus.OK && list != null && list.Count > 0)
                {
                    Approver_list.DisplayMember = "Name";
                    // Each item stays an IdAndNameModel; yes_btn_Click reads it back through
                    // SelectedItem.
                    Approver_list.DataSource = list;
                    ShowDialog();
                }
                else
                {
                    globalValue.thisPathLog("获取审批人失败：" + globalValue.Status + "  :  " + globalValue.Error);
                    globalValue.theWarnbox("msg-007");
                }
            }
            catch (Exception ex)
            {
                globalValue.thisPathLog("获取审批人出错：" + ex.Message);
                globalValue.theWarnbox("msg-007");
            }
        }

        private void yes_btn_Click(object sender, EventArgs e)
        {
            IdAndNameModel approver = Approver_list.SelectedItem as IdAndNameModel;
            // With no approver selected the click does nothing and shows no message.
            if (approver == null)
            {
                return;
            }
            // The reason is trimmed before the check, so whitespace alone counts as empty; the
            // trimmed text is what gets stored.
            if (globalValue.IsApplyText && string.IsNullOrEmpty(reason_tb.Text.Trim()))
            {
                lblmsg.Text = "请填写审批理由";
                return;
            }
            globalValue.ApprovalPeopleID = approver.Id;
            globalValue.ApprovalReasons = reason_tb.Text.Trim();
            globalValue.continutePrint = true;
            Close();
        }
    }
}
