/*
 * Contract whose Config takes an ip, password and DeviceConfigInfoDto, returning bool.
 */
using CloudOfficeInstallTool.KM.Dto;

namespace CloudOfficeInstallTool.KM.DeviceConfig
{
    public interface IDeviceConfig
    {
        bool Config(string ip, string passwrod, DeviceConfigInfoDto deviceConfigInfo);
    }
}
