/*
 * Plain data holder for a submitted document: numeric key, document number, name, extension and
 * submission time.
 */
using System;

namespace GARVAREN.Entity
{
    /// <summary>
    /// 文档
    /// </summary>
    public class T_DOCUMENT
    {
        public int T_DOCUMENT_ID { get; set; }

        public string DOCUMENT_NO { get; set; }

        public string NAME { get; set; }

        public string EXTENSION { get; set; }

        public DateTime SUBMIT_TIME { get; set; }
    }
}
