/*
 * Wraps the single FunctionVersion that the device communication settings carry.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
    public class FunctionVersionSetting
    {
        public FunctionVersion FunctionVersion { get; set; }
    }
}
