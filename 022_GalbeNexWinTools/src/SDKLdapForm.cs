namespace GalbeNex.WinTools
{
    /// <summary>
    /// LDAP SDK设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class SDKLdapForm : BaseSettingForm
    {
        public SDKLdapForm()
        {
            Text = "LDAP SDK设置";
        }
    }
}
