/*
 * Inserts print result rows and their send-mail rows by mapping DAL models onto entity types
 * through AutoMapperMapper. The constructor registers both maps, so they exist before Instance is
 * used.
 */
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Models;
using CSR.Logs;
using System.Linq.Expressions;
using CSR.Common;
using CSR.Entity;
using CSR.Data;
using GalbeNex.Business.Common;

namespace GalbeNex.Business.Dal
{
    public partial class PrintResultDal : BaseDal
    {
        /// <summary>
        /// Registers both mappings each time an instance is constructed.
        /// </summary>
        public PrintResultDal()
        {
            Common.AutoMapperMapper.CreateMapper<PrintResultDalModel, PrintResult>();
            Common.AutoMapperMapper.CreateMapper<PrintResultSendMailDalModel, PrintResultSendMail>();
           
        }
        public static readonly PrintResultDal Instance = new PrintResultDal();

        public int Add(PrintResultDalModel dalModel)
        {

            var model = Common.AutoMapperMapper.MapTo<PrintResult>(dalModel);

            using (GalbeNexContext db = CreateDbContext())
            {
                var info = db.PrintResult.Add(model);
                db.SaveChanges();
                // Id is read after SaveChanges, so a key generated by the database has already
                // been filled in by Entity Framework.
                return info.Id;
            }

        }

       
        /// <summary>
        /// Nothing is returned, so callers get no key for the saved mail row.
        /// </summary>
        public void AddPrintResultSendMail(PrintResultSendMailDalModel dalModel)
        {

            var model = Common.AutoMapperMapper.MapTo<PrintResultSendMail>(dalModel);

            using (GalbeNexContext db = CreateDbContext())
            {
                db.PrintResultSendMail.Add(model);
                db.SaveChanges();
            }

        }
    }

}
