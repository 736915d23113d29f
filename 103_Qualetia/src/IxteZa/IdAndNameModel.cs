namespace IxteZa
{
    /// <summary>
    /// An id and a name (domains, approvers).
    /// </summary>
    public class IdAndNameModel
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
