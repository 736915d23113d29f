/*
 * Lets the user pick a print server and then a printer on it. The public frmPrinters_Load()
 * fetches the server list and shows the form modally itself, so callers use it instead of
 * ShowDialog. Binding that list fires the server handler, which probes the server's addresses for
 * a reachable one, fetches the printers allowed for the user, and reselects the remembered printer
 * name. The printer handler copies the chosen printer into globalValue. The confirm button saves
 * the choices to the cache section and sets continutePrint, but only when a server address was
 * reached.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalbeNex.DriveServer.ViewModels;
using TORTALIN.Common;

namespace TORTALIN.Client
{
    public partial class frmPrinters : Form
    {
        /// <summary>
        /// The last printer name saved in the cache; it is read before binding so the server
        /// handler can preselect that printer.
        /// </summary>
        string sLastPrinter;
        /// <summary>
        /// Set on each server change; the confirm button refuses to finish while it is false.
        /// </summary>
        bool bServerReachable;
        public frmPrinters()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载打印服务和打印机列表
        /// </summary>
        public void frmPrinters_Load()
        {
            // This parameterless method is separate from the Load event handler below, which only
            // sets the icon. The dialog is shown only when at least one server comes back; on an
            // empty list or a failed request nothing is shown and continutePrint is left as it
            // was.
            try
            {
                this.sLastPrinter = ConfigHelper.getConfigValue("cache", "last_printername");
                ServiceRequest request = new ServiceRequest(globalValue.IP);
                var query = new UserIpAddressModel() {UserId=globalValue.UserID,IpAddress=globalValue.GetLocalIP() };

                globalValue.Status = default(ResultStatus);
                globalValue.Error = null;
                List<ServiceInformationModel> list2 = request.Get<List<ServiceInformationModel>>(ConfigHelper.getConfigValue("url", "GetPrintServiceList"), query,
                   out globalValue.Status, out globalValue.Error);
                   
                if (globalValue.Status == ResultStatus.Succeeded)
                {
                    if (list2.Count > 0)
                    {
                        globalValue.ServerList = list2;
                        Server_list.DisplayMember = "Name";
                        Server_list.ValueMember = "Id";
                        // Assigning DataSource selects the first server and raises
                        // Server_list_SelectedIndexChanged, so printers are fetched before the
                        // dialog appears.
                        Server_list.DataSource = list2;
                        // ShowDialog blocks until the confirm or cancel button closes the form.
                        this.ShowDialog();
                    }
                    else
                    {
                        globalValue.thisPathLog("打印服务器为空，请联系管理员！");
                        globalValue.theWarnbox("err-514");
                        return;
                    }
                }
                else
                {
                    // A failed status is only logged here, with no warning box, unlike the
                    // exception path below.
                    globalValue.thisPathLog("获取服务器失败：" +  globalValue.Status.ToString() + "  :  "+ globalValue.Error);
                    return;
                }
            }
            catch (Exception ex)
            {
                globalValue.thisPathLog("获取服务器出错：" + ex.Message.ToString());
                globalValue.theWarnbox("msg-007");
            }
        }
        /// <summary>
        /// 打印机服务器改变
        /// </summary>
        private void Server_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text means nothing is selected yet, so the handler does nothing.
                if (string.IsNullOrEmpty(Server_list.Text.ToString()))
                {
                    return;
                }
                ServiceInformationModel mm = Server_list.SelectedItem as ServiceInformationModel;
                globalValue.ServiceID = mm.Id;
                // IpAddress holds several addresses separated by semicolons, and empty pieces are
                // dropped; for example, "a;;b" yields the two entries "a" and "b".
                List<string> IpList = new List<string>(mm.IpAddress.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries));
                bool a = false;
                if (IpList != null)
                {
                    // Addresses are tried in order, and the first one accepting a connection on
                    // mm.Port wins. Its IP, the port and the FTP password become the global
                    // print-server settings, and later addresses are not probed.
                    foreach (var ip in IpList)
                    {
                        if (UploadFileAgent.isConnectedPrint(ip.ToString(),mm.Port))
                        {
                            globalValue.thisPathLog(ip.ToString()+":"+ mm.Port);
                            globalValue.PrintServerIP = ip.ToString();
                            globalValue.PrintServerPort = mm.Port;
                            globalValue.PrintftpPwd = mm.FtpPwd;
                            a = true;
                            break;
                        }
                    }
                }
                this.bServerReachable = a;
                // An unreachable server still gets its printer list fetched below; the warning
                // appears, and bServerReachable stops the confirm button from finishing.
                if (!a)
                {
                    globalValue.thisPathLog("打印服务无法连接，ServiceID：" + globalValue.ServiceID);
                    globalValue.theWarnbox("err-006");
                }

                globalValue.Status = default(ResultStatus);
                globalValue.Error = null;
                // IsColor is 1 when the current print ticket asks for colour output and 0
                // otherwise, and IsSecret passes the secret-print flag, so the printers returned
                // depend on both.
                var query = new UserPrinterParamModel()
                {
                    UserId = globalValue.UserID,
                    PrintServiceId = globalValue.ServiceID,
                    IsSecret= globalValue.SecretPrint,
                    IsColor = (globalValue.printTicket.OutputColor == System.Printing.OutputColor.Color) ? 1 : 0
                };
                ServiceRequest request2 = new ServiceRequest(globalValue.IP);
                List<IdAndNameModel> list = request2.Get<List<IdAndNameModel>>(ConfigHelper.getConfigValue("url", "GetPrinterList"),
                    query, out globalValue.Status, out globalValue.Error);
                if (globalValue.Status == ResultStatus.Succeeded)
                {
                    if (list.Count > 0)
                    {
                        Printer_list.DisplayMember = "Name";
                        Printer_list.DataSource = list;
                        
                        // There is no break, so if several printers share the remembered name the
                        // last one is selected. With no match, the item chosen by binding stays
                        // selected.
                        for (int i = 0; i < Printer_list.Items.Count; i++)
                        {
                            if (this.sLastPrinter == this.Printer_list.GetItemText(this.Printer_list.Items[i]))
                            {
                                this.Printer_list.SelectedIndex = i;
                            }
                        }
                    }
                    else
                    {
                        globalValue.thisPathLog("没有与您的权限相匹配的打印机，请检查服务器设置！");
                        globalValue.theWarnbox("msg-910");
                        // Binding the empty list clears printers left over from a previously
                        // selected server.
                        Printer_list.DataSource = list;
                        return;
                    }
                }
                else
                {
                    globalValue.thisPathLog("获取打印机失败：" + globalValue.Status.ToString() + "  :  " + globalValue.Error);
                    globalValue.theWarnbox("msg-007");
                    // Clearing the binding empties the list, so the confirm button's printer check
                    // fails.
                    Printer_list.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                globalValue.thisPathLog("获取打印机失败：" + ex.Message.ToString());
                Printer_list.DataSource = null;
            }
        }

        private void Printer_list_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Empty text means no printer is selected, as during rebinding, so the stored choice
            // is left alone.
            if (string.IsNullOrEmpty(Printer_list.Text.ToString()))
            {
                return;
            }
            IdAndNameModel pl = Printer_list.SelectedItem as IdAndNameModel;
            // yes_btn saves globalValue.PrinterID, so this handler decides which printer ID is
            // remembered.
            globalValue.PrinterID = pl.Id;
            globalValue.PrinterServName = pl.Name;
        }
        /// <summary>
        /// 提交
        /// </summary>
        private void yes_btn_Click(object sender, EventArgs e)
        {
            // A missing selection or an unreachable server makes the click do nothing, with no
            // message.
            if (string.IsNullOrEmpty(Server_list.Text.ToString()) || string.IsNullOrEmpty(Printer_list.Text.ToString()) || !this.bServerReachable)
            {
                return;
            }
            if (checkBox1.Checked)
            {
                // The flag is only ever set to "1" here; unticking the box does not clear an
                // earlier setting.
                ConfigHelper.setConfigValue("cache", "rememberPrinter", "1");
            }
            // Secret printing keeps its own ID and name keys. Only last_printername is read back
            // by this form, so only non-secret choices are preselected next time.
            if (globalValue.SecretPrint == 1)
            {
                ConfigHelper.setConfigValue("cache", "last_SecretPrintID", globalValue.PrinterID.ToString());
                ConfigHelper.setConfigValue("cache", "last_SecretPrintName", this.Printer_list.Text);
            }
            else
            {
                ConfigHelper.setConfigValue("cache", "last_printerID", globalValue.PrinterID.ToString());
                ConfigHelper.setConfigValue("cache", "last_printername", this.Printer_list.Text);
            }
            ConfigHelper.setConfigValue("cache", "last_Service", globalValue.ServiceID.ToString());
            // These hold the address found reachable.
            ConfigHelper.setConfigValue("cache", "serverip", globalValue.PrintServerIP.ToString());
            ConfigHelper.setConfigValue("cache", "port", globalValue.PrintServerPort.ToString());
 
            // Only this path sets continutePrint; cancelling just closes and leaves the flag
            // unchanged.
            globalValue.continutePrint = true;
           
            this.Close();
        }

        private void can_btn_Click(object sender, EventArgs e)
        {
            this.Close(); 
        }
        /// <summary>
        /// 界面加载图标
        /// </summary>
        private void frmPrinters_Load(object sender, EventArgs e)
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
