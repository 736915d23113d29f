// Stand-in for IIS's Microsoft.Web.Administration (not served): the sites of a ServerManager.
using System;
using System.Collections.Generic;

namespace Microsoft.Web.Administration
{
    public class SiteCollection
    {
        internal readonly List<Site> Items = new List<Site>();

        /// <summary>The site of that name, or null.</summary>
        public Site this[string name]
        {
            get { return Items.Find(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }

        /// <summary>Adds a site with one http binding on all addresses at the port (IIS numbers it).</summary>
        public Site Add(string name, string physicalPath, int port)
        {
            long id = 1;
            foreach (var s in Items)
            {
                id = Math.Max(id, s.Id + 1);
            }
            var site = new Site { Name = name, Id = id, PhysicalPath = physicalPath };
            site.Bindings.Add("*:" + port + ":", "http");
            Items.Add(site);
            return site;
        }

        public void Remove(Site site)
        {
            Items.Remove(site);
        }
    }
}
