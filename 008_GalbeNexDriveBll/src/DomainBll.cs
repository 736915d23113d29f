/*
 * Builds the domain list by mapping the server's id/name pairs to DomainModel and always putting a
 * local entry first.
 */
using System.Collections.Generic;
using GalbeNex.Drive.Common;
using GalbeNex.Drive.DTO;
using CSR.Logs;
using CSR.Common;
using GalbeNex.Business.DTO;

namespace GalbeNex.Drive.Bll
{
    public class DomainBll : BaseBll
    {
        public static readonly DomainBll Instance = new DomainBll();

        private DomainBll()
        { }

        public List<DomainModel> GetList()
        {
            List<DomainModel> resultModels = null;

            List<IdNameModel> dtos = BaseBll.Get<List<IdNameModel>>(ConfigUtils.GetBusinessUrl("GetDomainList"), null);
            if (dtos != null)
            {
                resultModels = new List<DomainModel>();
                foreach (IdNameModel dto in dtos)
                {
                    DomainModel drm = new DomainModel()
                    {
                        Id = dto.Id,
                        Domain = dto.Name
                    };
                    resultModels.Add(drm);
                }
            }

            if (resultModels == null)
            {
                resultModels = new List<DomainModel>();
            }
            // The local entry with Id 0 goes in at index 0 even when the server call failed, so
            // the list always has at least one item; for example, two server domains give three
            // entries.
            resultModels.Insert(0, new DomainModel { Id = 0, Domain = "local" });
            return resultModels;
        }
    }
}
