/*
 * Lets the user pick a project before printing. The public frmProjectSelect_Load() fetches the
 * user's projects and shows the form modally only if there is at least one. With no projects it
 * sets continutePrint straight away, and on failure it warns and leaves the flag alone. Binding
 * the list makes the selection handler copy the first project's ID into globalValue.ProjectID. The
 * confirm button logs that ID, caches it as last_Project if the box is ticked, sets continutePrint
 * and closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TORTALIN.Common;
using GalbeNex.DriveServer.ViewModels;

namespace TORTALIN.Client
{
    public partial class frmProjectSelect : Form
    {
        public frmProjectSelect()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载项目列表
        /// </summary>
        public void frmProjectSelect_Load()
        {
            try
            {
                globalValue.Status = default(ResultStatus);
                globalValue.Error = null;
                ServiceRequest request = new ServiceRequest(globalValue.IP);

                // Unlike the printer form, this request sends the bare user ID rather than a query
                // model.
                List<IdAndNameModel> list = request.Get<List<IdAndNameModel>>(ConfigHelper.getConfigValue("url", "GetProjectList"),
                   globalValue.UserID, out globalValue.Status, out globalValue.Error);
                
                if (globalValue.Status == ResultStatus.Succeeded)
                {
                    if (list.Count > 0)
                    {
                        Project_list.DisplayMember = "Name";
                        Project_list.DataSource = list;
                        this.ShowDialog();
                    }
                    // This runs after ShowDialog returns, and the list size does not change, so it
                    // fires only when no dialog was shown; an empty project list counts as leave
                    // to continue.
                    if (list.Count == 0)
                    {
                        globalValue.continutePrint = true;
                    }
                }
                else
                {
                    globalValue.thisPathLog("获取项目列表失败：" + globalValue.Status.ToString() + "  :  " + globalValue.Error);
                    globalValue.theWarnbox("msg-007");
                }
            }
            catch (Exception ex)
            {
                globalValue.thisPathLog("获取项目列表出错：" + ex.Message.ToString());
                globalValue.theWarnbox("msg-007");
            }
        }
        /// <summary>
        /// 项目列表改变
        /// </summary>
        private void Project_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binding raises this with the first item, so ProjectID is set even if the user never
            // touches the list.
            IdAndNameModel pl = Project_list.SelectedItem as IdAndNameModel;
            globalValue.ProjectID = pl.Id;
        }

        private void yes_btn_Click(object sender, EventArgs e)
        {
            // Nothing happens when no project is selected; the dialog stays open.
            if(!string.IsNullOrEmpty(this.Project_list.Text))
            {
                if (this.isSelect.Checked)
                {
                    ConfigHelper.setConfigValue("cache", "last_Project", globalValue.ProjectID.ToString());
                }
                globalValue.thisPathLog("获取项目ID："+ globalValue.ProjectID.ToString());
                globalValue.continutePrint = true;
                this.Close();
            } 
        }

        private void cancle_btn_Click(object sender, EventArgs e)
        {
            // Cancelling leaves continutePrint as it was before the dialog.
            this.Close(); 
        }
        /// <summary>
        /// 界面图标
        /// </summary>
        private void frmProjectSelect_Load(object sender, EventArgs e)
        {
            try
            {
                // If main.ico cannot be loaded, the error is ignored and the designer's icon
                // stays.
                this.Icon = new Icon(AppDomain.CurrentDomain.BaseDirectory.ToString() + "main.ico");
            }
            catch 
            {
            }
        }
    }
}
