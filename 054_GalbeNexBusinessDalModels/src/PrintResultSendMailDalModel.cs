/*
 * One mail record tying a print result id to a receiving address string and a send time.
 */
using System;

namespace GalbeNex.Business.DalModels
{
    public class PrintResultSendMailDalModel
    {
        public int Id { get; set; }
        public int PrintResultId { get; set; }
        public string ReceiveMail { get; set; }
        public DateTime SendMailTime { get; set; }
    }
}
