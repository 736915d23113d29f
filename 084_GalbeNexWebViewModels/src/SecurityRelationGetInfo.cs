namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// View model mapped to and from SecurityRelationGetDto
    /// </summary>
    public class SecurityRelationGetInfo
    {
        public int SecuritylevelId { get; set; }

        public string Name { get; set; }

        public int FalseLevel { get; set; }
    }
}
