// Stand-in for IIS's Microsoft.Web.Administration (not served): the pools of a ServerManager.
using System;
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public class ApplicationPoolCollection
    {
        internal readonly List<ApplicationPool> Items = new List<ApplicationPool>();

        /// <summary>The pool of that name, or null.</summary>
        public ApplicationPool this[string name]
        {
            get { return Items.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        public ApplicationPool Add(string name)
        {
            var pool = new ApplicationPool { Name = name };
            Items.Add(pool);
            return pool;
        }
    }
}
