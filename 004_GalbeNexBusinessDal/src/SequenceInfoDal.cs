/*
 * Hands out counters kept as SequenceInfo rows, each keyed by table name, column name and day.
 * GetValue reads the counter, raises it, saves it inside a transaction and returns the new value.
 */
using CSR.Entity;
using GalbeNex.Business.Models;
using System;
using System.Linq;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 各种序列号数据访问层,获得各种表里的列的自增数值
    /// </summary>
    public class SequenceInfoDal : BaseDal
    {
        public static readonly SequenceInfoDal Instance = new SequenceInfoDal();

        private SequenceInfoDal()
        {
        }

        /// <summary>
        /// 获取自增数值
        /// </summary>
        /// <param name="table">表名</param>
        /// <param name="column">列名</param>
        /// <param name="date">起始时间,到天</param>
        /// <param name="initValue">列的初始化数值</param>
        /// <param name="incrementValue">增涨数值</param>
        /// <param name="isDay"></param>
        /// <returns></returns>
        public int GetValue(string table, string column, DateTime date, int initValue, int incrementValue, bool isDay = true)
        {
            int value = 0;
            // The time of day is dropped, so all calls made on the same day share one counter row.
            date = date.Date;
            using (var db = CreateDbContext())
            {
                db.Configuration.AutoDetectChangesEnabled = true;
                using (db.BeginTransaction())
                {
                    var item = db.SequenceInfo.Where(q => q.TableName == table
                        && q.ColumnName == column
                        && q.BeginTime == date).FirstOrDefault();

                    if (item == null)
                    {
                        // A new counter starts at initValue and is raised before saving, so
                        // initValue 0 with incrementValue 1 returns 1 on the day's first call and
                        // 2 on the next.
                        item = new SequenceInfo() { TableName = table, ColumnName = column, BeginTime = date, Value = initValue };
                    }
                    item.Value = item.Value + incrementValue;
                    // An Id of 0 marks a row that is not yet stored, so it is added rather than
                    // updated.
                    if (item.Id == 0)
                    {
                        db.SequenceInfo.Add(item);
                    }

                    db.SaveChanges();
                    // The value is read only after the commit succeeds.
                    db.Commit();

                    value = item.Value;
                }
            }

            return value;
        }
    }
}
