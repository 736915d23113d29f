/*
 * Reads page counters from every printer of the current service, both on a one-shot timer that
 * re-arms itself after each run and on demand. Each run fetches the printer list and reads the
 * printers in parallel. One brand is read through a business-server endpoint and all others over
 * SNMP. A reading is kept only if at least one print or copy counter came back non-negative.
 * Scheduled runs post readings to UpdateMeterReadData and manual runs to ManualMeterReadingData.
 * Start must come first, because it supplies the service whose id selects the printers.
 */
using CSR.Logs;
using GARVAREN.SNMP;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.SNMP.Common;
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using CSR.HttpClients;
using Newtonsoft.Json;
using System.Linq;

namespace GalbeNex.SNMP.Bll
{
    public class MeterReaderBll : BaseBll
    {
        PrintServiceModel _Service;
        List<PrinterInfoModel> _Printers;
        /// <summary>
        /// Created without a due time, so it fires only after Start.
        /// </summary>
        Timer _MeterReadTimer;

        public MeterReaderBll()
        {
            _MeterReadTimer = new Timer(BeginMeterReading);
            _Printers = new List<PrinterInfoModel>();
        }

        public void Start(PrintServiceModel ser)
        {
            _Service = ser;
            _MeterReadTimer.Change(0, 0);
        }

        public void Suspend()
        {
            // Cancels only a pending tick; a run already in progress arms the timer again when it
            // finishes.
            _MeterReadTimer.Change(-1, -1);
        }

        public void ManualMeterReadingData()
        {
            // Reads without the scheduled post, then sends the list. If the read fails,
            // MeterReading returns null, and that null is passed on as the data.
            List<PrinterMeterReadingDataModel> data = MeterReading(false);
            Get(ConfigUtils.GetBusinessUrl("ManualMeterReadingData"), data);
        }

        private void BeginMeterReading(object state)
        {
            // Disarms first so runs cannot overlap. The returned list is not used here because
            // MeterReading(true) has already posted it, and MeterReading catches its own
            // exceptions, so the timer is always re-armed.
            _MeterReadTimer.Change(-1, -1);
            var data = MeterReading(true);
            var timeSpan = GetTimeSpan();
            _MeterReadTimer.Change(timeSpan, 0);
        }

        /// <summary>
        /// Returns null when the printer list cannot be fetched or something throws. A printer
        /// whose read fails is simply missing from the list. BlockingCollection takes concurrent
        /// adds, and the list order need not follow the printer order.
        /// </summary>
        public List<PrinterMeterReadingDataModel> MeterReading(bool needUpdate)
        {
            try
            {
                _Printers = Get<List<PrinterInfoModel>>(ConfigUtils.GetBusinessUrl("GetCurrentPrinters"), _Service.Id);
                if (_Printers != null)
                {
                    BlockingCollection<PrinterMeterReadingDataModel> datas = new BlockingCollection<PrinterMeterReadingDataModel>();
                    Parallel.ForEach(_Printers, item =>
                    {
                        LogUtils.Debug(item.Address);
                        PrinterMeterReadingDataModel model = null;
                        // Printers of the brand handled by GetEpsonMeterReadingData go through the
                        // business server; the DradeVio brand passes its name to the SNMP reader;
                        // every other brand uses the default SNMP read.
                        if (item.PrinterBrand == PrinterBrand.Epson.GetValue())
                        {
                            model = GetEpsonMeterReadingData(item.Address, item.Id);
                        }
                        else if (item.PrinterBrand == PrinterBrand.DradeVio.GetValue())
                        {
                            model = GetPrinterMeterReadingData(item.Address, item.Id, "DradeVio");
                        }
                        else
                        {
                            model = GetPrinterMeterReadingData(item.Address, item.Id);
                        }
                        if (model != null) { datas.Add(model); }
                    });
                    List<PrinterMeterReadingDataModel> list = datas.ToList<PrinterMeterReadingDataModel>();
                    if (needUpdate)
                    {
                        Get(ConfigUtils.GetBusinessUrl("UpdateMeterReadData"), list);
                    }
                    return list;
                }
            }
            catch (Exception ex)
            {
                LogUtils.Debug("SNMP 抄表", ex);
            }
            return null;
        }

        private PrinterMeterReadingDataModel GetPrinterMeterReadingData(string ip, int id, string PrinterBrand = "")
        {
            try
            {
                if (!string.IsNullOrEmpty(ip))
                {
                    // IPAddress.Parse throws on malformed text. The catch below logs it and
                    // returns null, so that printer is skipped.
                    var counter = SNMPPrintInfo.GetPrinterCounter(IPAddress.Parse(ip), PrinterBrand);
                    var model = ConvertMeterReadingModel(counter, id);
                    if (model != null) { model.printerIp = ip; }
                    return model;
                }
            }
            catch (Exception ex)
            {
                LogUtils.Debug("抄表失败！" + ip, ex);
            }
            return null;
        }

        private PrinterMeterReadingDataModel GetEpsonMeterReadingData(string ip, int id)
        {
            try
            {
                if (!string.IsNullOrEmpty(ip))
                {
                    // The printer's IP is appended as the last path segment of the configured
                    // endpoint. An empty reply body means no reading.
                    var url = $"{ConfigUtils.GetBusinessUrl("GetEpsonMeterReadData")}/{ip}";
                    HttpClient httpClient = new HttpClient();
                    MultipartFormData formData = new MultipartFormData();
                    formData.AddParam("data", string.Empty);
                    var htmlContent = httpClient.Post(url, formData);
                    if (string.IsNullOrEmpty(htmlContent.Html)) { return null; }
                    var counter = JsonConvert.DeserializeObject<PrinterCounter>(htmlContent.Html);
                    var model = ConvertMeterReadingModel(counter, id);
                    if (model != null) { model.printerIp = ip; }
                    return model;
                }
            }
            catch (Exception ex)
            {
                LogUtils.Debug("爱普生抄表失败！" + ip, ex);
            }
            return null;
        }

        private int GetTimeSpan()
        {
            try
            {
                // Converts minutes to milliseconds: 15 becomes 900,000. If reading the setting
                // throws, 1 ms is used, so the next run starts almost at once.
                return ConfigUtils.MeterReadTime * 60 * 1000;
            }
            catch (Exception)
            {
            }
            return 1;
        }

        private PrinterMeterReadingDataModel ConvertMeterReadingModel(PrinterCounter counter, int id)
        {
            // Returns null only when all eight print and copy counters are negative; the total,
            // print-total, copy-total and scan counters do not count toward this test. Otherwise
            // every negative counter becomes 0. Example: BlackPrintCounter 1200 with all others -1
            // gives pBlackAndWhite 1200 and zeros everywhere else.
            if (counter.AllColorCopyCounter < 0 && counter.BlackCopyCounter < 0 && counter.SingleColorCopyCounter < 0 && counter.TwoColorCopyCounter < 0 &&
                counter.BlackPrintCounter < 0 && counter.AllColorPrintCounter < 0 && counter.SingleColorPrintCounter < 0 && counter.TwoColorPrintCounter < 0)
            {
                return null;
            }
            return new PrinterMeterReadingDataModel()
            {
                printerId = id,
                total = counter.TotalCounter < 0 ? 0 : counter.TotalCounter,
                pTotal = counter.PrintTotalCounter < 0 ? 0 : counter.PrintTotalCounter,
                pAllColor = counter.AllColorPrintCounter < 0 ? 0 : counter.AllColorPrintCounter,
                pBlackAndWhite = counter.BlackPrintCounter < 0 ? 0 : counter.BlackPrintCounter,
                pDoubleColor = counter.TwoColorPrintCounter < 0 ? 0 : counter.TwoColorPrintCounter,
                pSingleColor = counter.SingleColorPrintCounter < 0 ? 0 : counter.SingleColorPrintCounter,
                cAllColor = counter.AllColorCopyCounter < 0 ? 0 : counter.AllColorCopyCounter,
                cBlackAndWhite = counter.BlackCopyCounter < 0 ? 0 : counter.BlackCopyCounter,
                cDoubleColor = counter.TwoColorCopyCounter < 0 ? 0 : counter.TwoColorCopyCounter,
                cSingleColor = counter.SingleColorCopyCounter < 0 ? 0 : counter.SingleColorCopyCounter,
                cTotal = counter.CopyTotalCounter < 0 ? 0 : counter.CopyTotalCounter,
                sTotal = counter.ScanCounter < 0 ? 0 : counter.ScanCounter,
                readingTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm")
            };
        }

    }
}
