using GalbeNex.Business.DTO;
using System;

namespace GalbeNex.SdkConfig
{
    //SDK配置接口，每个SDK实现一次
    public interface ISdkConfig : IDisposable
    {
        //刷卡
        bool SwipingCard(CardMachineModel cardModel, string sourceCardNo, string toCardNo, PrinterInfoModel printer, PrinterSdkInfoModel sdk, PrintServiceModel printService, out string error);

        //安装SDK
        bool Install(PrinterInfoModel printer, SdkServiceModel sdkService, PrinterSdkInfoModel sdkInfo, out string error);

        //卸载SDK
        bool Uninstall(PrinterInfoModel printer, SdkServiceModel sdkService, PrinterSdkInfoModel sdkInfo, out string error);
    }
}
