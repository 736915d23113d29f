/*
 * Wraps calls to the business layer for print uploads. Each method looks up an endpoint URL by key
 * through ConfigUtils.GetBusinessUrl and passes it, along with a parameter, to the inherited
 * Get<T>. It then returns the typed result. The list methods turn the returned models into view
 * models, and return an empty list when the result is null or empty, so callers need no null
 * check. The class holds no fields, so its static methods can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Bll
{
    public class UpFileBll:BaseBll
    {
        public static int GetPrintAuth(int id)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetPrintAuth"), id);
        }

        public static int GetColorAuth(int id)
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetColorAuth"), id);
        }

        public static int GetPrintOutputType()
        {
            return Get<int>(ConfigUtils.GetBusinessUrl("GetPrintOutputType"), null);
        }

        public static List<VMPrintService> GetPrintServiceList(VMKeyValuePair vm)
        {
            // The pair's Key fills UserId and its Value fills IpAddress.
            var param = new UserPrintServiceParamModel() { UserId = vm.Key, IpAddress = vm.Value };
            List<PrintServiceModel> s = Get<List<PrintServiceModel>>(ConfigUtils.GetBusinessUrl("GetPrintServiceList"), param);
            List < VMPrintService> res = new List<VMPrintService>();
            // Both null and an empty result leave res empty rather than null.
            if (s != null && s.Count>0)
            {
                res.AddRange(s.Select(ConvertHelper.ConvertPrintServiceModelToVMPrintService));
            }
            return res;
        }

        public static List<VMKeyValuePair> GetPrinterList(VMKeyValueInt vm)
        {
            // vm.Key becomes UserId and vm.Value becomes PrintServiceId.
            var param = new GetUserPrinterParamModel()
            {  UserId = vm.Key, PrintServiceId = vm.Value };
            List<VMKeyValuePair> res = new List<VMKeyValuePair>();
            List<IdNameModel> l = Get<List<IdNameModel>>(ConfigUtils.GetBusinessUrl("GetPrinterList"), param);
            if (l != null && l.Count > 0)
            {
                // Each Id and Name pair becomes a Key and Value pair, keeping the service's order.
                res.AddRange(l.Select(item => new VMKeyValuePair() {Key = item.Id,Value = item.Name}));
            }
            return res;
        }

        public static List<VMKeyValuePair> GetProjectList(int id)
        {
            List<VMKeyValuePair> res = new List<VMKeyValuePair>();
            // The id is passed as the parameter as it stands.
            List<IdNameModel> l = Get<List<IdNameModel>>(ConfigUtils.GetBusinessUrl("GetProjectList"), id);
            if (l != null && l.Count > 0)
            {
                res.AddRange(l.Select(item => new VMKeyValuePair() { Key = item.Id, Value = item.Name }));
            }
            return res;
        }

        public static string CreateDocNo()
        {
            return Get<string>(ConfigUtils.GetBusinessUrl("CreateDocNo"), null);
        }

        public static int IsPrintValidate(PrintVerificationInfo ve)
        {
            // The endpoint key here is "IsValidate", not the method's name. The verification info
            // is converted to a page-size price model before the call.
            return Get<int>(ConfigUtils.GetBusinessUrl("IsValidate"), ConvertHelper.ConvertToPrintPageSizePriceModel(ve));
        }

        public static bool SubmitPrintDoc(SubmitDocumentParam param)
        {
            return Get<bool>(ConfigUtils.GetBusinessUrl("SubmitPrintDoc"), ConvertHelper.ConvertToDocumentModel(param));
        }

        public static long GetUnitPrice(PrintPageSize pg)
        {
            // The page size is converted to a PrintPageSizeModel before the call, and the price
            // comes back as a long.
            return Get<long>(ConfigUtils.GetBusinessUrl("GetUnitPrice"),ConvertHelper.ConvertToPrintPageSizeModel(pg));
        }

        public static long GetUserMoney(int uID)
        {
            return 0L;
        }

        public static UserAmountModel GetUserAmount(int uID)
        {
            return null;
        }

    }
}
