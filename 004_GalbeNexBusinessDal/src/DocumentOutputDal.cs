/*
 * Writes the output rows of a document (color type, duplex type, page count, page size, cost)
 * through a context that the caller passes in, so the caller owns the context's lifetime and any
 * transaction around it. Add inserts a single row. AddOrUpdate matches the rows already stored for
 * a document against a new list by position: it overwrites existing rows in their loaded order,
 * inserts rows for any extra entries, and deletes stored rows left over.
 */
using CSR.Cache;
using CSR.Entity;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    public class DocumentOutputDal : BaseDal
    {
        public static readonly DocumentOutputDal Instance = new DocumentOutputDal();

        private DocumentOutputDal() { }

        #region Private Method       

        /// <summary>
        /// Saves at once and returns the count reported by SaveChanges, normally 1 for the single
        /// insert.
        /// </summary>
        protected internal int Add(DocumentOutputDalModel dalModel, GalbeNexContext db)
        {
            int retValue = 0;

            DocumentOutput item = new DocumentOutput
            {
                Document_Id = dalModel.DocumentId,

                ColorType = dalModel.ColorType,
                SimpleDuplexType = dalModel.SimpleDuplexType,
                PageCount = dalModel.PageCount,
                PageSize = dalModel.PageSize,
                OutputCost = dalModel.OutputCost
            };

            db.DocumentOutput.Add(item);

            retValue += db.SaveChanges();

            return retValue;
        }

        /// <summary>
        /// Matching is by index, not by key; with 3 stored rows, a 2-item list overwrites rows 0
        /// and 1 and deletes row 2, while a 4-item list overwrites all 3 and inserts one.
        /// </summary>
        protected internal int AddOrUpdate(int documentId, List<DocumentOutputDalModel> list, GalbeNexContext db)
        {
            int retValue = 0;

            // Change detection must be on so that property edits on the loaded rows are picked up
            // by SaveChanges.
            db.Configuration.AutoDetectChangesEnabled = true;

            List<DocumentOutput> items = db.DocumentOutput.Where(q => q.Document_Id == documentId).ToList();
            int count = 0;
            foreach (var dalModel in list)
            {
                DocumentOutput outputModel = null;

                if (items.Count <= count)
                {
                    outputModel = new DocumentOutput();
                }
                else
                {
                    outputModel = items[count];
                }
                outputModel.Document_Id = documentId;

                outputModel.ColorType = dalModel.ColorType;
                outputModel.PageCount = dalModel.PageCount;
                outputModel.PageSize = dalModel.PageSize;
                outputModel.SimpleDuplexType = dalModel.SimpleDuplexType;
                outputModel.OutputCost = dalModel.OutputCost;

                // An Id of 0 marks a newly created entity; loaded rows are already tracked and
                // need no Add.
                if (outputModel.Id == 0)
                {
                    db.DocumentOutput.Add(outputModel);
                }

                // Saving per item makes the generated Id available to copy back into the caller's
                // model below.
                retValue += db.SaveChanges();

                dalModel.Id = outputModel.Id;
                dalModel.DocumentId = outputModel.Document_Id;

                count++;
            }

            if (count < items.Count)
            {
                for (int i = count; i < items.Count; i++)
                {
                    var item = items[i];
                    db.Entry(item).State = EntityState.Deleted;
                }
            }

            // This save applies the deletions; an empty list therefore removes every stored row
            // for the document.
            retValue += db.SaveChanges();

            return retValue;
        }

        #endregion

    }
}
