/*
 * One warning for a printer: a set of integer warning codes and positions, a description text and
 * the time it was recorded.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class PrinterNetWarnDalModel
    {
        public int Id { get; set; }
        public int PrinterInfo_Id { get; set; }
        public int NetWarnIndex { get; set; }
        public int NetWarnLevel { get; set; }
        public int NetWarnTraningLevel { get; set; }
        public int NetWarnGroup { get; set; }
        public int NetWarnGroupIndex { get; set; }
        public int NetWarnPosition { get; set; }
        public int NetWarnCode { get; set; }
        public string WarnDescription { get; set; }
        /// <summary>
        /// Non-nullable; an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime WarnTime { get; set; }
    }
}
