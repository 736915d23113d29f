/*
 * Per-user typed key/value setting, shaped like SysConfigDalModel plus User_Id.
 */
using System.Transactions;

namespace GalbeNex.Business.DalModels
{
    public class UserConfigDalModel
    {
        public int Id { get; set; }
        public int User_Id { get; set; }
        public int UserConfigType { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
