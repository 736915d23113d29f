/*
 * Links a project to content ids with name pairs, its content type, and the operating user's id.
 */
using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    public class ProjectUser
    {
        public int ProjectInfosId { get; set; }
        public int ProjectContentType { get; set; }
        public List<VMKeyValuePair> ListName { get; set; }
        public List<int> ContentId { get; set; }
        public int OperationUserId { get; set; }
    }
}
