/*
 * Carries device details for a configuration step, such as brand, model, serial number, MAC
 * address, controller and OpenAPI versions and iws paths. The constructor presets Email with a
 * fixed default, and the other members start unset.
 */
using System.Collections.Generic;
using CloudOfficeInstallTool.Common;

namespace CloudOfficeInstallTool.KM.Dto
{
    public class DeviceConfigInfoDto
    {
        public DeviceConfigInfoDto() {
            Email = "sendemail.mailhost.example";
        }
        public List<string> iwsPath { get; set; }

        public string Email { get; set; }

        public PrinterBrand PrinterBrand { get; set; }

        public string MachineModel { get; set; }

        public string SerialNumber { get; set; }

        public string Mac { get; set; }

        public string MfpControllerVersion { get; set; }

        public string OpenApiSetupVersion { get; set; }

        public string OpenApiAuthVersion { get; set; }

        public string ProgramVersion { get; set; }
    }
}
