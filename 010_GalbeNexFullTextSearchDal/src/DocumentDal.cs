/*
 * Tracks, per document id, whether its full-text index has been built and how many attempts have
 * been recorded, through one shared instance. Each method opens its own context from
 * CreateDbContext and holds that context's write lock for updates or its read lock for queries. It
 * disposes both before returning. AddOrUpdate records an attempt's outcome, and
 * GetNoCreateIndexDocList returns the unindexed ids with fewer than five recorded attempts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.FullTextSearch.Models;
using System.Linq.Expressions;
using GalbeNex.FullTextSearch.DTO;


namespace GalbeNex.FullTextSearch.Dal
{
    public class DocumentDal : BaseDal
    {
        /// <summary>
        /// 类实例.单例实现模式
        /// </summary>
        /// <remarks>标识为 <c>public</c> <c>static readonly</c>的变量等同于属性</remarks>
        public static readonly DocumentDal Instance = new DocumentDal();


        /// <summary>
        /// 私有构造函数
        /// </summary>
        /// <remarks>这样的构造保证了Dal类在全局只存在一个实例</remarks>
        private DocumentDal()
        {

        }


        /// <summary>
        /// 创建、修改文档,并且设置文档已经创建好索引
        /// </summary>
        /// <param name="isCreateIndex">该文档是否已经成功创建好索引</param>
        public bool AddOrUpdate(CreateIndexModel vm, bool isCreateIndex)
        {
            bool success = false;
            using (var dbContext = CreateDbContext())
            {
                using (dbContext.GetWriteLock())
                {
                    // Turned on so that SaveChanges picks up the property changes made below to an
                    // already-tracked document.
                    dbContext.Configuration.AutoDetectChangesEnabled = true;

                    var doc = dbContext.Document.Where(q => q.Id == vm.DocId).FirstOrDefault();

                    //已创建好索引的文件不处理（为了防止文件编号错误，导致已建索引被非法修改）
                    if (doc != null && doc.IsCreateIndex == 1)
                    {
                        // Returns true without touching TryCount or UpdateTime, so an indexed
                        // document is never marked unindexed again.
                        success = true;
                        return success;
                    }

                    if (doc == null)
                    {
                        // A new row takes its id and metadata from vm, while an existing row keeps
                        // its stored values for these fields.
                        doc = new Document
                        {
                            Id = vm.DocId,
                            DocNo = vm.DocNo,
                            FileBackupServiceId = vm.FileBackupServiceId,
                            TxtFilePath = vm.TxtFilePath,
                            CreateTime = vm.CreateTime
                        };
                        dbContext.Document.Add(doc);
                    }

                    doc.IsCreateIndex = isCreateIndex ? 1 : 0;
                    doc.UpdateTime = DateTime.Now;
                    // Counts every recorded attempt, whether it succeeded or failed. For example,
                    // a row at 4 becomes 5 and then drops out of GetNoCreateIndexDocList.
                    doc.TryCount += 1;

                    dbContext.SaveChanges();
                    success = true;
                }
            }
            return success;
        }


        /// <summary>
        /// 某文档是否创建好索引
        /// </summary>
        public bool IsCreateIndex(int docId)
        {
            bool result = false;
            using (var dbContext = CreateDbContext())
            {
                using (dbContext.GetReadLock())
                {
                    // True only when a row with this id exists and is marked indexed; an unknown
                    // id gives false.
                    result = dbContext.Document.Where(q => q.Id == docId && q.IsCreateIndex == 1).Count() > 0;
                }
            }
            return result;
        }


        /// <summary>
        /// 还没创建索引的文档
        /// </summary>
        public List<int> GetNoCreateIndexDocList()
        {
            List<int> list = null;
            using (var dbContext = CreateDbContext())
            {
                using (dbContext.GetReadLock())
                {
                    list = dbContext.Document.Where(q => q.IsCreateIndex == 0 && q.TryCount < 5).Select(q => q.Id).ToList();
                }
            }
            return list;
        }


        /// <summary>
        /// 获取最大的docId
        /// </summary>
        public int GetMaxDocId()
        {
            int maxId = 0;
            using (var dbContext = CreateDbContext())
            {
                using (dbContext.GetReadLock())
                {
                    // With no rows, FirstOrDefault yields 0, so an empty table reports 0 as the
                    // maximum id.
                    maxId = dbContext.Document.OrderByDescending(q => q.Id).Select(q => q.Id).FirstOrDefault();
                }
            }
            return maxId;
        }
    }
}
