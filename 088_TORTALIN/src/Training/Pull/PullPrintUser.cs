namespace Training.Pull
{
    /// <summary>
    /// A user the pull print sample lists and accepts by name.
    /// </summary>
    public class PullPrintUser
    {
        public string UserID { get; set; }
        public string UserName { get; set; }
    }
}
