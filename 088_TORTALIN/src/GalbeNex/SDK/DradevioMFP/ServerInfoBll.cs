/*
 * Builds the install tool's answers about one printer and records what the tool registered.
 * GetServerInfo looks the printer up by IP through RemoteService.MfpService, merges the terminal
 * device record with this server's hosts and ports from IPSC, and wraps the result in a
 * ToolResultDto whose Code carries success or error. UpdateAuthAppNo sends two key/value pairs to
 * a business-server URL and turns the boolean answer into the same result shape. Neither method
 * keeps state between calls.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Common.CSRPrint;
using GalbeNex.SDK.Dradevio.Common;
using GARVAREN.Entity;
using System.Collections.Generic;
using TORTALIN.DradevioMFP;

namespace GalbeNex.SDK.DradevioMFP
{
    /// <summary>
    /// Answers the install tool (api/tool/*): the printer as the business server knows it and the
    /// addresses and ports of this SDK server; keeps the app number the tool registered on the
    /// printer in the printer's SDK config data.
    /// </summary>
    public class ServerInfoBll : BaseBll
    {
        public static ToolResultDto<ToolServerDto> GetServerInfo(string ip)
        {
            // GetTerminalDevice reads the same answer again: asked only once the printer is known.
            PrinterSdkInfoModel sdkInfo = RemoteService.MfpService.GetPrinterSdkInfo(ip);
            string authType = null;
            // authType stays null when sdkInfo is null, because the second lookup is skipped; that
            // path returns at the check below, so IsOpenApi is never read as false from it.
            S_TerminalDevice device = sdkInfo == null ? null : RemoteService.MfpService.GetTerminalDevice(ip, out authType);
            if (sdkInfo == null || device == null)
            {
                // Either lookup coming back null gives Code Error, this message and no Data.
                return new ToolResultDto<ToolServerDto> { Code = (int)ResultStatus.Error, Msg = "The printer " + ip + " is not known to the business server." };
            }
            // API and browser authentication point at the same primary and secondary hosts; only
            // their ports differ. A null DeviceVersion becomes "" here.
            ToolServerDto dto = new ToolServerDto
            {
                PrinterId = sdkInfo.Id,
                Address = ip,
                Password = device.PassWord,
                ApiServer = IPSC.ServerIp,
                ApiSecondaryServer = IPSC.BackServerIp,
                ApiAuthPort = IPSC.AuthServerPort,
                ApiPrintPort = IPSC.PrintServerPort,
                ApiScanPort = IPSC.ScanServerPort,
                AuthBrowserServer = IPSC.ServerIp,
                AuthSecondaryBrowserServer = IPSC.BackServerIp,
                AuthBrowserPort = IPSC.BrowserListeningPort,
                IsPrintJobChose = device.IsPrintJobChose,
                IsScanToMail = device.IsScanToMail,
                IsOpenApi = authType == "1",
                openApiVersion = device.DeviceVersion ?? ""
            };
            return new ToolResultDto<ToolServerDto> { Code = (int)ResultStatus.Success, Data = dto };
        }

        public static ToolResultDto<bool> UpdateAuthAppNo(int printId, int appNo, string version)
        {
            // appNo is written as decimal text, so 3 becomes "3"; version passes through
            // unchanged, even if null.
            PrinterSdkConfigDataModel model = new PrinterSdkConfigDataModel
            {
                Id = printId,
                KeyValue = new List<KeyValueModel>
                {
                    new KeyValueModel { Key = "AuthAppNo", Value = appNo.ToString() },
                    new KeyValueModel { Key = "AuthAppVersion", Value = version }
                }
            };
            string error;
            bool result = Get<bool>(ConfigUtils.GetBusinessUrl("UpdataConfigData"), model, out error);
            // Msg is whatever the call put in error, on success as well as on failure.
            return new ToolResultDto<bool> { Code = (int)(result ? ResultStatus.Success : ResultStatus.Error), Msg = error, Data = result };
        }
    }
}
