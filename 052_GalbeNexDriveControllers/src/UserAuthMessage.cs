/*
 * Authenticates a client and replies with auth_result 1 and the user id, or with 3 when no user is
 * found. The domain number parsed from account_no and the server's auth method choose one of three
 * logins: domain login without a password, account and password, or an identifier such as IP, MAC
 * or machine name.
 */
using GalbeNex.Business.Enums;
using GalbeNex.Drive.Bll;
using GalbeNex.Drive.DTO;


namespace GalbeNex.Drive.Controllers
{
    class UserAuthMessage : INetMessageProcess
    {
        public NetMessage Process(NetMessage netMsg, ClientModel client)
        {
            NetMessage result = new NetMessage();
            DomainBll.Instance.GetList();


            string account_no = netMsg.getFieldValue("account_no");
            int domain = -1;
            int authMethod = ServerInfoBll.Instance.GetAuthMethod();
            // If account_no is not an integer, TryParse leaves 0. Under Account auth that 0 stands
            // and the password branch runs with domain 0; any other method resets it to -1, e.g.
            // "abc" with Ip auth reaches the identifier branch.
            if (!int.TryParse(account_no, out domain) && authMethod != AuthMethodExtension.GetValue(AuthMethod.Account)) domain = -1;
            bool user_exsit_domain = (netMsg.getFieldValue("user_exist_domain") == "1");
            UserInfoModel user = null;
            // A negative domain under Account auth matches no branch, so user stays null and the
            // reply is 3.
            if (user_exsit_domain && domain > 0)
            {
                LoginOtherModel lom = new LoginOtherModel();
                lom.DomainID = domain;
                lom.Account = netMsg.getFieldValue("user_name");
                user = UserInfoBll.Instance.Login(lom);
            }
            else if (domain >= 0)
            {
                var login = new LoginModel
                {
                    Account = netMsg.getFieldValue("user_name"),
                    Pwd = netMsg.getFieldValue("password"),
                    Domain = domain
                };
                user = UserInfoBll.Instance.Login(login);
            }
            else if(authMethod != AuthMethodExtension.GetValue(AuthMethod.Account))
            {
                LoginOtherModel lom = new LoginOtherModel();
                // DomainID is always negative here, because this branch runs only when domain is
                // below 0.
                lom.DomainID = domain;
                switch(authMethod)
                {
                    case (int)AuthMethod.UserLocal:
                        lom.Account= netMsg.getFieldValue("user_id");
                        break;
                    case (int)AuthMethod.Ip:
                        lom.Account = netMsg.getFieldValue("client_ip");
                        break;
                    case (int)AuthMethod.Mac:
                        lom.Account = netMsg.getFieldValue("client_mac");
                        break;
                    case (int)AuthMethod.MachineName:
                        lom.Account = netMsg.getFieldValue("pc_name");
                        break;
                    default:
                        lom.Account = netMsg.getFieldValue("card_no");
                        break;
                }
                user = UserInfoBll.Instance.Login(lom);
            }
            if (user != null)
            {
                result.addField("user_id", user.Id.ToString());
                // Stores the account name under "UserID", the key where ProjectMessage stores a
                // numeric id.
                client.dic["UserID"] = user.Account;
                result.addField("auth_result", "1");
            }
            else
            {
                result.addField("auth_result", "3");
            }
            return result;
        }
    }
}
