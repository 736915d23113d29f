/*
 * Replaces the MFP's default home-panel layout. It reads the current settings with protocol 3.7
 * and builds a new settings object that carries over only the first shortcut. An Open API shortcut
 * to the application registered as "TORTALIN Print" goes in the fifth slot, the panel is set to
 * show at start, and the result is sent with the same credentials. Every slot other than the first
 * and fifth takes what a new DefaultPanelSettingInfo holds, not the device's current value.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade;

namespace TORTALIN.DradevioMFP.PanelSetting
{
    /// <summary>
    /// V2 default panel settings注册
    /// </summary>
    public class PanelSetting
    {
        /// <summary>
        /// default panel设置初始化界面应该程序
        /// </summary>
        /// <param name="mfpConfig">MFP配置</param>
        public void DefaultPanelSetting(MFPConfig mfpConfig)
        {
            GetDefaultPanelSettingRequest defaultPanelSettingRequest = new GetDefaultPanelSettingRequest();
            defaultPanelSettingRequest.ClientProtocol.FunctionVersion.Major = 3;
            defaultPanelSettingRequest.ClientProtocol.FunctionVersion.Minor = 7;
            // The read request serves only to fetch Shortcut1; if it throws, nothing is written.
            DefaultPanelSettingInfo info = defaultPanelSettingRequest.Send(mfpConfig.Address, mfpConfig.Password);
            SetDefaultPanelSettingRequest mSetDefaultPanelSettingRequest = new SetDefaultPanelSettingRequest();
            mSetDefaultPanelSettingRequest.ClientProtocol.FunctionVersion.Major = 3;
            mSetDefaultPanelSettingRequest.ClientProtocol.FunctionVersion.Minor = 7;

            DefaultPanelSettingInfo mDefaultPanelSettingInfo = new DefaultPanelSettingInfo();
            mDefaultPanelSettingInfo.ShortCuts.Shortcut1 = info.ShortCuts.Shortcut1;
            mSetDefaultPanelSettingRequest.DefaultPanel = mDefaultPanelSettingInfo;
            OpenAPIApplicationShortcut openAPIApplicationShortcut = new OpenAPIApplicationShortcut();
            openAPIApplicationShortcut.ApplicationRegistrationName = "TORTALIN Print";
            openAPIApplicationShortcut.Type = ShortcutType.OpenAPIApplication;
            mSetDefaultPanelSettingRequest.DefaultPanel.ShortCuts.Shortcut5 = openAPIApplicationShortcut;
            mSetDefaultPanelSettingRequest.DefaultPanel.DisplayInitialDefaultPanel = true;
            mSetDefaultPanelSettingRequest.Send(mfpConfig.Address, mfpConfig.Password);
        }
    }
}
