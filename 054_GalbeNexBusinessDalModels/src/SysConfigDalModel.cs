/*
 * Typed key/value configuration entry with an integer SysConfigType.
 */
namespace GalbeNex.Business.DalModels
{
    public class SysConfigDalModel
    {
        public int Id { get; set; }
        public int SysConfigType { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
