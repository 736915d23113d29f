/*
 * Fetches from the business server the projects a user can choose and maps each id/name pair to a
 * ProjectModel.
 */
using System.Collections.Generic;
using CSR.HttpClients;
using CSR.Logs;
using CSR.Common;
using GalbeNex.Drive.Common;
using GalbeNex.Drive.DTO;
using GalbeNex.Business.DTO;

namespace GalbeNex.Drive.Bll
{
    public class ProjectBll : BaseBll
    {
        public static readonly ProjectBll Instance = new ProjectBll();

        private ProjectBll()
        {

        }

        public List<ProjectModel> GetProject(int sUserId)
        {
            List<ProjectModel> projectList = new List<ProjectModel>();
            // Sent encrypted, with the user id as the whole payload.
            List<IdNameModel> dtos = BaseBll.Get<List<IdNameModel>>(ConfigUtils.GetBusinessUrl("GetProject"), sUserId);
            // A failed call leaves the list empty, never null.
            if(dtos != null)
            {
                foreach (IdNameModel dto in dtos)
                {
                    projectList.Add(new ProjectModel
                    {
                        Id = dto.Id,
                        Name = dto.Name
                    });
                }
            }
            return projectList;
        }
    }
}
