// Stand-in for the in-house CSR framework (not served): builds a context's database and the tables of its DbSet<> entity types.
using System;
using System.Data.Entity;
using System.Reflection;

namespace CSR.Entity.Schema
{
    public class Builder : IDisposable
    {
        private readonly IDatabaseBuilder database;
        private readonly TableBuilder table;
        private readonly IModelBuilder model;

        public Builder(IDatabaseBuilder database, TableBuilder table, IModelBuilder model)
        {
            this.database = database;
            this.table = table;
            this.model = model;
        }

        public void BuildDatabase(Type contextType)
        {
            database.CreateDatabase();
            foreach (PropertyInfo p in contextType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                Type type = p.PropertyType;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(DbSet<>))
                {
                    table.BuildTable(model.BuildTable(type.GetGenericArguments()[0]));
                }
            }
        }

        public void Dispose()
        {
            table.Dispose();
            (database as IDisposable)?.Dispose();
        }
    }
}
