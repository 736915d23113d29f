/*
 * Two integer settings, AccreditOut and PrintTimeout, with no unit given here.
 */
namespace GalbeNex.Business.DalModels
{
    public class SysConfigRoutineDalModel
    {
        public int AccreditOut { get; set; }
        public int PrintTimeout { get; set; }
    }
}
