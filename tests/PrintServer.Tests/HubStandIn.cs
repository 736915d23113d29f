/*
 * Answers the Business hub's routes in tests from in-memory tables that each test fills beforehand
 * and inspects afterwards. Route gets a route name and its data string; Data<T> reads that data,
 * and OK or Error builds the ResultModel reply. All the listed routes run under one lock on
 * Documents, so the tables change one request at a time. Count reads the Calls log of the base
 * class under that log's own lock to tell how often a route was called.
 */
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DTO;
using Tests.Shared;

namespace PrintServer.Tests
{
    /// <summary>
    /// A stand-in for the Business hub answering the Print/* routes of BusinessConfig.xml as 063's Print
    /// controllers would: form fields id/key/data, data and reply DES-encrypted with the shared key (plain
    /// for Service/*), ResultModel JSON. Documents and printers are what a test puts in; an unknown printer
    /// id answers OK with no data (PrinterInfoBll.Get finds none). Locks are granted unless refused.
    /// ProcessComplete stores the processed document as waiting to print (the user then releases it).
    /// </summary>
    public sealed class HubStandIn : HubStandInBase
    {
        /// <summary>
        /// Passed to the base class for the encrypted routes; the print service under test has to
        /// use the same key.
        /// </summary>
        public const string DesKey = "<DESKEY>";
        public readonly Dictionary<int, DocumentModel> Documents = new Dictionary<int, DocumentModel>();
        public readonly Dictionary<int, PrinterInfoModel> Printers = new Dictionary<int, PrinterInfoModel>();
        /// <summary>
        /// Document ids whose LockPrint or LockProcess request is answered false; every other id is
        /// granted.
        /// </summary>
        public readonly HashSet<int> RefuseLockPrint = new HashSet<int>();
        public readonly HashSet<int> RefuseLockProcess = new HashSet<int>();
        /// <summary>
        /// Printer ids that are locked now: Lock answers false for an id already here, because
        /// HashSet.Add returns false, until ReleaseLock removes it.
        /// </summary>
        public readonly HashSet<int> LockedPrinters = new HashSet<int>();
        /// <summary>
        /// Every document sent to PrintComplete, in the order received, for tests to inspect.
        /// </summary>
        public readonly List<DocumentModel> Printed = new List<DocumentModel>();
        /// <summary>
        /// Returned unchanged by Watermark/GetText; the mark is closed unless a test replaces it.
        /// </summary>
        public TextWatermarkModel TextWatermark = new TextWatermarkModel { IsOpen = false };

        public HubStandIn() : base(DesKey) { }

        /// <summary>
        /// Counts the recorded calls to a route, optionally only those whose data equals the given
        /// string exactly; with null data every call to the route counts.
        /// </summary>
        public int Count(string route, string data = null)
        {
            lock (Calls) return Calls.Count(c => c.Key == route && (data == null || c.Value == data));
        }

        protected override bool IsPlain(string route) { return route.StartsWith("Service/") || route == "Home/Test"; }

        protected override ResultModel<object> Route(string route, string data)
        {
            // One lock covers every table, so the writes in ProcessComplete and PrintComplete
            // never overlap with the reads in Get or Lock.
            lock (Documents)
            {
                switch (route)
                {
                    case "Service/Register": return OK(new ServiceIdKeyModel { Id = 3, Key = "print-key" });
                    case "Service/GetFileBackEncrypt": return OK(false);
                    case "Print/Document/GetSubmitList": return OK(new List<int>());
                    case "Print/Service/GetList": return OK(new List<ServiceInfoModel>());
                    case "Print/Document/Get":
                        {
                            DocumentModel doc;
                            // An id of 0 or less is an error; a positive id missing from Documents
                            // answers OK with null data.
                            return Data<int>(data) > 0 ? OK(Documents.TryGetValue(Data<int>(data), out doc) ? doc : null) : Error();
                        }
                    case "Print/Document/LockProcess": return OK(!RefuseLockProcess.Contains(Data<int>(data)));
                    case "Print/Document/ReleaseLockProcess": return OK(true);
                    case "Print/Document/ProcessComplete":
                        {
                            var doc = Data<DocumentModel>(data);
                            doc.DocumentStatus = 7;
                            // Replaces any earlier document with the same Id, so a later
                            // Document/Get returns the processed copy with status 7.
                            Documents[doc.Id] = doc;
                            return OK(true);
                        }
                    case "Print/Printer/Get":
                        {
                            PrinterInfoModel printer;
                            // Same id rule as Document/Get, applied to Printers.
                            return Data<int>(data) > 0 ? OK(Printers.TryGetValue(Data<int>(data), out printer) ? printer : null) : Error();
                        }
                    case "Print/Printer/IsSdk": return OK(true);
                    // True only the first time an id is locked; a second Lock before ReleaseLock
                    // gets false.
                    case "Print/Printer/Lock": return OK(LockedPrinters.Add(Data<int>(data)));
                    // Releasing an id that is not locked still answers true.
                    case "Print/Printer/ReleaseLock": LockedPrinters.Remove(Data<int>(data)); return OK(true);
                    case "Print/Document/LockPrint": return OK(!RefuseLockPrint.Contains(Data<int>(data)));
                    case "Print/Document/ReleaseLockPrint": return OK(true);
                    case "Print/Watermark/GetText": return OK(TextWatermark);
                    case "Print/Watermark/IsOpenWatermark": return OK(true);
                    case "Print/Watermark/GetImage": return OK(new ImageWatermarkModel { IsOpen = false });
                    case "Print/Document/PrintComplete":
                        {
                            var doc = Data<DocumentModel>(data);
                            // PrintComplete also overwrites the stored document, so a Get
                            // afterwards returns the printed state.
                            Documents[doc.Id] = doc;
                            Printed.Add(doc);
                            return OK(true);
                        }
                }
            }
            return Error();
        }
    }
}
