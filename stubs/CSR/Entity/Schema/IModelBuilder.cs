// Stand-in for the in-house CSR framework (not served): turns an entity type into the table it is stored in.
using System;

namespace CSR.Entity.Schema
{
    public interface IModelBuilder
    {
        TableModel BuildTable(Type entityType);
    }
}
