/*
 * Sets the OpenAPI SDK's process-wide settings: logging first, then client connection defaults and
 * credentials copied from a fresh MFPConfig. It then registers five device configuration objects
 * in a shared static list.
 */
using CloudOfficeInstallTool.KM.DeviceConfig;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using System;
using System.Collections.Generic;


namespace CloudOfficeInstallTool.KM.Common
{
    /// <summary>
    /// OpenApiのスキーマバージョンなどを共通で持っている。
    /// </summary>
    public class OpenApiCommon
    {
        public static void Init()
        {
            //OpenAPI初期化処理
            #region OpenAPI log initial
            SDKServicePointManager.Log.LogLevel = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.SDKLogLevel.Debug;
            SDKServicePointManager.Log.MaxFileSize = 10;
            SDKServicePointManager.Log.OutputDirectory = AppDomain.CurrentDomain.BaseDirectory + "Log";
            #endregion

            // This instance is used only for its default values. Building it also sets MFPConfig's
            // shared decimal separator, which FuncVer.Major and Minor need.
            MFPConfig mfpConfig = new MFPConfig();
            
            SDKServicePointManager.Client.Port = mfpConfig.Port;
            SDKServicePointManager.Client.Ssl = mfpConfig.SSL;
            SDKServicePointManager.Client.RequestTimeout = mfpConfig.RequestTimeout;
            // Because UseDeviceDescription is false, the client starts from these fixed defaults.
            SDKServicePointManager.Client.UseDeviceDescription = false;

            // Login credentials when Authentication has `Local device authentication` enabled.
            SDKServicePointManager.OpenAPIAuthentication.LoginName = mfpConfig.OpenAPIUsername;
            SDKServicePointManager.OpenAPIAuthentication.Password = mfpConfig.OpenAPIPassword;

            SDKServicePointManager.OpenAPIVersion.Major = mfpConfig.OpenAPIVersionMajor;  //101
            SDKServicePointManager.OpenAPIVersion.Minor = mfpConfig.OpenAPIVersionMinor;  //0

            // Each call to Init appends these five entries again, so a second call leaves ten in
            // the list.
            deviceConfig.Add(new RaedConfig());
            deviceConfig.Add(new DeletAuthConfig());
            deviceConfig.Add(new OpenAPIAccessConfig());
            deviceConfig.Add(new IwsConfig());
            deviceConfig.Add(new SystemConfig());
        }

       /// <summary>
       /// Created when the type is initialised, so the list exists and is empty before Init runs.
       /// </summary>
       static public  List<IDeviceConfig> deviceConfig = new List<IDeviceConfig>();

    }   
}
