// Stand-in for the in-house CSR framework (not served): creates the database itself for one engine.
namespace CSR.Entity.Schema
{
    public interface IDatabaseBuilder
    {
        string ConnectionString { get; }

        /// <summary>Creates the database when it does not exist yet.</summary>
        void CreateDatabase();
    }
}
