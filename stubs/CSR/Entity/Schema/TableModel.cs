// Stand-in for the in-house CSR framework (not served): a table as the schema builders create it.
using System.Collections.Generic;

namespace CSR.Entity.Schema
{
    public class TableModel
    {
        public string Name { get; set; }

        public List<ColumnModel> Columns { get; set; } = new List<ColumnModel>();
    }
}
