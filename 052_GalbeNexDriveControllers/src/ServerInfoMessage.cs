/*
 * Builds the server settings reply for a client. It holds fixed flags, licence switches for the
 * card reader and billing, feature settings from ServerInfoBll, remapped output and authentication
 * codes, and the list of login domains. Enum values stored on the server are translated into the
 * numbering sent to the client.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Drive.Bll;
using GalbeNex.Drive.DTO;
using System;
using System.Collections.Generic;

namespace GalbeNex.Drive.Controllers
{
    class ServerInfoMessage : INetMessageProcess
    {
        public NetMessage Process(NetMessage netMsg, ClientModel client)
        {
            NetMessage result = new NetMessage();

            result.addField("capture_print_file", "1");

            // The card reader field uses "1" for on and "2" for off; billing below uses "1" and
            // "0".
            result.addField("card_reader",ServerInfoBll.Instance.GetIsOpen(LicenseKeyExtension.GetValue(LicenseKey.Card))?"1":"2");

            result.addField("monitor_print_action", "");
            
            result.addField("billing", ServerInfoBll.Instance.GetIsOpen(LicenseKeyExtension.GetValue(LicenseKey.Charge))?"1":"0");
            
            result.addField("sign_type", "");
            result.addField("server_ip_bak", "");
            result.addField("auth_is_password", "1");
            ServerInfoModel sim = ServerInfoBll.Instance.GetServerInfo();
            result.addField("keywords", sim.keyWords.ToString());
            result.addField("file_search", sim.fileSearch.ToString());
            result.addField("project", sim.project.ToString());
            result.addField("watermark", sim.IsWatermark.ToString());
            result.addField("input_reason", sim.inputReason.ToString());
            // Unknown output modes fall back to 2, the colour code. Black-and-white sends 1 and
            // variable sends 3.
            int output_mode = 2;
            if (sim.outputMode == PrintOutputTypeExtension.GetValue(PrintOutputType.Colour))
            {
                output_mode = 2;
            }
            else if (sim.outputMode == PrintOutputTypeExtension.GetValue(PrintOutputType.BlackAndWhite))
            {
                output_mode = 1;
            }
            else if (sim.outputMode == PrintOutputTypeExtension.GetValue(PrintOutputType.Variable))
            {
                output_mode = 3;
            }
            result.addField("output_mode", output_mode.ToString());
            // A stored 0 is sent as 1 and a stored 1 as 2; other values pass through. Because of
            // this order, a 1 that became 2 is not tested against 0.
            int auth_type = sim.authType;
            if (auth_type == 1)
                auth_type = 2;
            if (auth_type == 0)
                auth_type = 1;
            result.addField("auth_type", auth_type.ToString());
            int local_auth_type = sim.localAuthType;
            // These checks run in sequence on one variable. 3 becomes 5 and then 4 at the third
            // check, 4 becomes 3, 5 becomes 4, and other values are unchanged.
            if (local_auth_type == 3)
                local_auth_type = 5;
            if (local_auth_type == 4)
                local_auth_type = 3;
            if (local_auth_type == 5)
                local_auth_type = 4;

            result.addField("local_auth_type", local_auth_type.ToString());
            List<DomainModel> listdomain = DomainBll.Instance.GetList();

            string account_auth_list = GetAccountAuthList(listdomain);
            result.addField("account_auth_list", account_auth_list);
            return result;
        }

        /// <summary>
        /// Each domain adds ":id,name", so the text starts with a colon, e.g. ":1,corpA:2,corpB". A
        /// null or empty list gives "0,local". If an exception occurs, the text built so far is
        /// returned.
        /// </summary>
        string GetAccountAuthList(List<DomainModel> listdomain)
        {
            string str = "";
            try
            {
                if (listdomain != null)
                {
                    foreach (DomainModel item in listdomain)
                    {
                        str = str + ":" + item.Id + "," + item.Domain;
                    }
                }
                if (string.IsNullOrEmpty(str))
                {
                    str = "0,local";
                }
            }
            catch(Exception)
            {

            }
            return str;
        }
    }
}
