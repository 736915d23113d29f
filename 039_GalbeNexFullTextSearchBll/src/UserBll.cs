/*
 * Exposes a static user-logic instance whose Login always reports success and whose Logout
 * disposes the session's user info.
 */
using CSR.HttpClient;
using CSR.Logs;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.FullTextSearch.Common;
using GalbeNex.FullTextSearch.DTO;
using System;

namespace GalbeNex.FullTextSearch.Bll
{
    public class UserBll : BaseBll
    {
        public static readonly UserBll Instance = new UserBll();

        public UserBll()
        {
        }

        public bool Login()
        {
            return true;
        }

        public void Logout()
        {
            // Any exception from disposing is logged and swallowed, so Logout never throws to its
            // caller.
            try
            {
                SessionUtils.UserInfo.Dispose();
            }
            catch (Exception e)
            {
                LogUtils.Error("Logout", e, true);
            }
        }
    }
}
