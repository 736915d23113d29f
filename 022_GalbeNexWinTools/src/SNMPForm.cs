namespace GalbeNex.WinTools
{
    /// <summary>
    /// SNMP服务设置: the settings dialog MainForm opens for this row (no fields of its own in the repo).
    /// </summary>
    public class SNMPForm : BaseSettingForm
    {
        public SNMPForm()
        {
            Text = "SNMP服务设置";
        }
    }
}
