/*
 * Returns the projects available to a user as one "id|name;id|name" field, after storing the user
 * id on the client connection.
 */
using GalbeNex.Drive.Bll;
using GalbeNex.Drive.DTO;
using System.Collections.Generic;

namespace GalbeNex.Drive.Controllers
{
    class ProjectMessage : INetMessageProcess
    {
        public NetMessage Process(NetMessage netMsg, ClientModel client)
        {
            NetMessage result = new NetMessage();
            string strUserId = netMsg.getFieldValue("user_id");
            int UserId = 0;
            // A missing or non-numeric user_id leaves UserId at 0, and 0 is still stored and
            // queried.
            int.TryParse(strUserId, out UserId);
            // Stores the id as an int under "UserID"; UserAuthMessage writes the account text
            // under the same key.
            client.dic["UserID"] = UserId;
            List<ProjectModel> listProject = ProjectBll.Instance.GetProject(UserId);
            string strProject = GetProject(listProject);
            result.addField("projects", strProject);
            return result;
        }
        private string GetProject(List<ProjectModel> pm)
        {
            // On a null list, foreach throws; the exception is caught and an empty projects field
            // is sent.
            try
            {
                string strproject = "";
                foreach (ProjectModel item in pm)
                {
                    if (strproject == "")
                    {
                        strproject = item.Id + "|" + item.Name;
                    }
                    else
                    {
                        strproject = strproject + ";" + item.Id + "|" + item.Name;
                    }
                }
                return strproject;
            }
            catch
            {
                return "";
            }
        }
    }
}
