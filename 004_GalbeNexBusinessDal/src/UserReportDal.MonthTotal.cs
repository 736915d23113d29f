/*
 * Rebuilds monthly totals per user and department from daily totals. UpdateMonthTotal sums the
 * UserDayTotal rows in the given date's calendar month, grouped by user and department. It then
 * inserts or overwrites the matching UserMonthTotal row for each group. One context reads and a
 * second one writes, saving after each group.
 */
namespace GalbeNex.Business.Dal
{
	using GalbeNex.Business.DalModels;
	using GalbeNex.Business.Enums;
	using GalbeNex.Business.Models;
	using System;
	using System.Data.Entity;
	using System.Linq;
	public partial class UserReportDal : BaseDal
	{
		public int UpdateMonthTotal(DateTime date)
		{
			// Any day maps to its month's first day at midnight, and end is the next month's first
			// day, used as an exclusive bound; AddMonths moves December into January of the next
			// year.
			var begin = new DateTime(date.Year, date.Month, 1);
			var end = new DateTime(date.Year, date.Month, 1).AddMonths(1);
			int num = 0;
			using (GalbeNexContext galbeNexContext = base.CreateDbContext())
			{
				// The query is deferred and runs only when enumerated below; a user with day rows
				// under two departments yields two groups.
				var query = from q in galbeNexContext.UserDayTotal
							where q.ReportDate >= begin && q.ReportDate < end
							group q by new
							{
								q.User_Id,
								q.Department_Id
							} into g
							select new
							{
								g.Key.User_Id,
								g.Key.Department_Id,
								PrintBlackCount = g.Sum((UserDayTotal x) => x.PrintBlackCount),
								PrintColorCount = g.Sum((UserDayTotal x) => x.PrintColorCount),
								PrintSimpleCount = g.Sum((UserDayTotal x) => x.PrintSimpleCount),
								PrintDuplexCount = g.Sum((UserDayTotal x) => x.PrintDuplexCount),
								PrintTotalCount = g.Sum((UserDayTotal x) => x.PrintTotalCount),
								CopyBlackCount = g.Sum((UserDayTotal x) => x.CopyBlackCount),
								CopyColorCount = g.Sum((UserDayTotal x) => x.CopyColorCount),
								CopySimpleCount = g.Sum((UserDayTotal x) => x.CopySimpleCount),
								CopyDuplexCount = g.Sum((UserDayTotal x) => x.CopyDuplexCount),
								CopyTotalCount = g.Sum((UserDayTotal x) => x.CopyTotalCount),
								ScanTotalCount = g.Sum((UserDayTotal x) => x.ScanTotalCount),
								OutputTotalCost = g.Sum((UserDayTotal x) => x.OutputTotalCost)
							};
				using (GalbeNexContext saveContext = base.CreateDbContext())
				{
					saveContext.Configuration.AutoDetectChangesEnabled = true;
					using (var enumerator = query.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							var current = enumerator.Current;
							// If several month rows match, only the first is updated.
							UserMonthTotal userMonthTotal = saveContext.UserMonthTotal.Where((UserMonthTotal q) => q.ReportYear == date.Year && q.ReportMonth == date.Month && q.User_Id == current.User_Id && q.Department_Id == current.Department_Id).FirstOrDefault();
							if (userMonthTotal == null)
							{
								userMonthTotal = new UserMonthTotal
								{
									ReportYear = date.Year,
									ReportMonth = date.Month,
									User_Id = current.User_Id,
									Department_Id = current.Department_Id
								};
							}
							// Totals are overwritten, not added to, so rerunning a month gives the
							// same values; month rows with no day rows left are not touched.
							userMonthTotal.PrintBlackCount = current.PrintBlackCount;
							userMonthTotal.PrintColorCount = current.PrintColorCount;
							userMonthTotal.PrintSimpleCount = current.PrintSimpleCount;
							userMonthTotal.PrintDuplexCount = current.PrintDuplexCount;
							userMonthTotal.PrintTotalCount = current.PrintTotalCount;
							userMonthTotal.CopyBlackCount = current.CopyBlackCount;
							userMonthTotal.CopyColorCount = current.CopyColorCount;
							userMonthTotal.CopySimpleCount = current.CopySimpleCount;
							userMonthTotal.CopyDuplexCount = current.CopyDuplexCount;
							userMonthTotal.CopyTotalCount = current.CopyTotalCount;
							userMonthTotal.ScanTotalCount = current.ScanTotalCount;
							userMonthTotal.OutputTotalCost = current.OutputTotalCost;
							// Id 0 marks a row not yet stored; a found row is already tracked, so
							// its changes are picked up without Add.
							if (userMonthTotal.Id == 0)
							{
								saveContext.UserMonthTotal.Add(userMonthTotal);
							}
							// An existing row whose totals did not change adds nothing to num.
							num += saveContext.SaveChanges();
						}
					}
				}
			}
			return num;
		}
	}
}
