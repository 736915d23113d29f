/*
 * Security level record with two integer monitor flags and a bool IsUpdateSecurityMonitor, which
 * defaults to false.
 */
namespace GalbeNex.Business.DalModels
{
    public class SecuritylevelDalModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int IsOpenSecurityMonitor { get; set; }
        public int IsOpenMailMonitor { get; set; }
        public bool IsUpdateSecurityMonitor { get; set; }
    }
}
