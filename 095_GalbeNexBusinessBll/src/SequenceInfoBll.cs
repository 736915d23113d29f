/*
 * Builds document numbers from the current date, the service's configured Id and a sequence value
 * read from SequenceInfoDal under a process-wide lock.
 */
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using System;

namespace GalbeNex.Business.Bll
{
    public class SequenceInfoBll : BaseBll
    {
        public static readonly SequenceInfoBll Instance = new SequenceInfoBll();

        private SequenceInfoBll()
        {

        }

        private static object docLock = new object();
        public string CreateDocNo()
        {
            DateTime now = DateTime.Now.Date;
            lock (docLock)
            {
                var value = SequenceInfoDal.Instance.GetValue("Document", "DocNo", now, 0, 1, false);
                // With Id 3 and sequence value 42, the result is six date digits followed by "03"
                // and "00042". D2 and D5 pad with zeros but do not cut off longer values.
                return string.Format("{0:yyMMdd}{1:D2}{2:D5}", now, ConfigUtils.Id, value);
            }
        }
    }
}
