namespace GalbeNex.Business.DalModels
{
    /// <summary>
    /// 纸型数据
    /// </summary>
    public class PaperCountReportDalModel
    {   /// <summary>
        /// 打印机ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
		/// 纸型
		/// </summary>
		public string PaperSize { get; set; }
        /// <summary>
        /// 打印黑白总张数
        /// </summary>
        public int PrintBlackCount { get; set; }


        /// <summary>
        /// 打印彩色总张数
        /// </summary>
        public int PrintColorCount { get; set; }

        /// <summary>
        /// 打印单面总张数
        /// </summary>
        public int PrintSimpleCount { get; set; }

        /// <summary>
        /// 打印双面总张数
        /// </summary>
        public int PrintDuplexCount { get; set; }
        /// <summary>
        /// 打印总张数
        /// </summary>
        public int PrintTotalCount { get; set; }

        /// <summary>
        /// 复印黑白总张数
        /// </summary>
        public int CopyBlackCount { get; set; }

        /// <summary>
        /// 复印彩色总张数
        /// </summary>
        public int CopyColorCount { get; set; }


        /// <summary>
        /// 复印单面总张数
        /// </summary>
        public int CopySimpleCount { get; set; }

        /// <summary>
        /// 复印双面总张数
        /// </summary>
        public int CopyDuplexCount { get; set; }
        /// <summary>
        /// 复印总张数
        /// </summary>
        public int CopyTotalCount { get; set; }

    }
}
