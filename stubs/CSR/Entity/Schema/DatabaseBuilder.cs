// Stand-in for the in-house CSR framework (not served): base of the per-engine database builders.
namespace CSR.Entity.Schema
{
    public abstract class DatabaseBuilder : IDatabaseBuilder
    {
        protected DatabaseBuilder(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        public abstract void CreateDatabase();
    }
}
