namespace TORTALIN.Client
{
    /// <summary>
    /// A login domain in the login form's list (Name shown, ID kept; 0 is the local account domain).
    /// </summary>
    public class DomainModel
    {
        public DomainModel(string name, int id)
        {
            Name = name;
            ID = id;
        }

        public string Name { get; set; }

        public int ID { get; set; }
    }
}
