/*
 * IP range given as begin and end strings; nothing here checks their format or order.
 */
namespace GalbeNex.Business.DalModels
{
    public class PrintServiceIpLimitDalModel
    {
        public string BeginIp { get; set; }
        public string EndIp { get; set; }
    }
}
