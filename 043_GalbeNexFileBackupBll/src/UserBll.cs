/*
 * Holds a shared instance whose login always succeeds and whose logout closes the session's open
 * file handling through FileBll, chosen by how the file was opened, then disposes the session's
 * user info.
 */
using GalbeNex.FileBackup.Common;
using System;

namespace GalbeNex.FileBackup.Bll
{
    /// <summary>
    /// 用户相关业务类
    /// </summary>
    public class UserBll
    {
        public static readonly UserBll Instance = new UserBll();

        /// <summary>
        /// Public constructor.
        /// </summary>
        public UserBll()
        {
        }

        /// <summary>
        /// 登录
        /// </summary>
        /// <returns></returns>
        public bool Login()
        {
            // No checks are made; every call returns true.
            return true;
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        public void Logout()
        {
            try
            {
                UserInfo userInfo = SessionUtils.UserInfo;
                //将登录时创建的会话主键ID清除
                if (userInfo.FileOpenType == OpenType.Read)
                {
                    FileBll.Instance.CloseReadFile();
                }
                else if (userInfo.FileOpenType == OpenType.Upload)
                {
                    FileBll.Instance.CloseUploadFile();
                }
                // Disposed for every open type, including types that close no file.
                userInfo.Dispose();
            }
            catch (System.Exception ex)
            {
                // Any failure, including a null session user, is logged and not rethrown.
                CSR.Logs.LogUtils.Error("Logout", ex, true);
            }
        }
    }
}
