/*
 * Holds an empty class with just a parameterless constructor.
 */
using GalbeNex.SDK.Dradevio.Common;
using GARVAREN.Entity;

namespace TORTALIN.DradevioMFP
{
    /// <summary>
    /// 解析设备Xml
    /// </summary>
    class AnalysisMfpXml
    {
        public AnalysisMfpXml()
        { }
    }

}
