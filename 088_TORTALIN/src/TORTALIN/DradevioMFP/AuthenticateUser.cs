using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;

namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// A user the authentication server accepts by name and password.
    /// </summary>
    public class AuthenticateUser
    {
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string UserPassword { get; set; }

        /// <summary>The user as the device is told about it.</summary>
        public UserInfo ToUserInfo()
        {
            UserInfo info = new UserInfo();
            info.UserID = UserID;
            info.UserName = UserName;
            return info;
        }
    }
}
