/*
 * Seeds the rows the service's jobs read. SetConfig stores key/value pairs of one config type
 * through SysConfigDal. Output writes one printed document, with its info and output rows, into
 * the given context.
 */
using System;
using System.Collections.Generic;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace Business.Service.Tests
{
    /// <summary>Rows the service's jobs read, written as the hub writes them.</summary>
    internal static class TestData
    {
        /// <summary>
        /// keyValues alternates key and value: ("a","1","b","2") gives two rows of that type, a=1
        /// and b=2. It must hold an even count, or the last keyValues[i + 1] falls past the end.
        /// </summary>
        public static void SetConfig(int type, params string[] keyValues)
        {
            var list = new List<SysConfigDalModel>();
            for (int i = 0; i < keyValues.Length; i += 2)
            {
                list.Add(new SysConfigDalModel { SysConfigType = type, Key = keyValues[i], Value = keyValues[i + 1] });
            }
            SysConfigDal.Instance.AddOrUpdate(type, list);
        }

        public static void Output(GalbeNexContext context, int userId, int depId, DateTime outputTime, int pages, long cost)
        {
            // DocNo joins the output time's ticks and the user id, so each user gets one number
            // per instant.
            var doc = new Document { User_Id = userId, DocNo = "D" + outputTime.Ticks + "-" + userId, Name = "doc", JobType = (int)JobType.Print, ColorType = 1, SimpleDuplexType = (int)PrintSimpleDuplexType.Simple, PageSize = "A4", PageCount = pages, Copies = 1, CreateTime = outputTime };
            context.Document.Add(doc);
            // This first save gives doc.Id, which the info row takes as its own Id and the output
            // row as Document_Id.
            context.SaveChanges();
            context.DocumentInfo.Add(new DocumentInfo { Id = doc.Id, UserAccount = "u", UserName = "u", Department_Id = depId, OutputTime = outputTime, OutputTotalCount = pages, TotalCost = cost });
            context.DocumentOutput.Add(new DocumentOutput { Document_Id = doc.Id, ColorType = 1, SimpleDuplexType = (int)PrintSimpleDuplexType.Simple, PageSize = "A4", PageCount = pages, OutputCost = cost });
            context.SaveChanges();
        }
    }
}
