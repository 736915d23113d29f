// Stand-in for IIS's Microsoft.Web.Administration (not served): reads the sites and pools at construction, writes them on CommitChanges.
using System;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public class ServerManager : IDisposable
    {
        public SiteCollection Sites { get; private set; }

        public ApplicationPoolCollection ApplicationPools { get; private set; }

        public ServerManager()
        {
            var doc = Store.Load();
            Sites = new SiteCollection();
            foreach (var e in doc.Root.Element("sites").Elements("site"))
            {
                Sites.Items.Add(Site.FromXml(e));
            }
            ApplicationPools = new ApplicationPoolCollection();
            foreach (var e in doc.Root.Element("applicationPools").Elements("add"))
            {
                ApplicationPools.Items.Add(ApplicationPool.FromXml(e));
            }
        }

        /// <summary>
        /// Writes this manager's sites and pools over the stored ones. New ones start as IIS
        /// starts them: Started when auto-start is on; kept ones keep their run state; removed
        /// sites are ended.
        /// </summary>
        public void CommitChanges()
        {
            // A site removed from the configuration is no longer served.
            foreach (var e in Store.Load().Root.Element("sites").Elements())
            {
                var name = (string)e.Attribute("name");
                if (!Sites.Items.Any(site => string.Equals(site.Name, name, StringComparison.OrdinalIgnoreCase)))
                {
                    SiteHost.End(name);
                }
            }
            Store.Update(doc =>
            {
                var sites = doc.Root.Element("sites");
                var pools = doc.Root.Element("applicationPools");
                var siteStates = sites.Elements().ToDictionary(e => ((string)e.Attribute("name")).ToLowerInvariant(), e => (string)e.Attribute("state"));
                var poolStates = pools.Elements().ToDictionary(e => ((string)e.Attribute("name")).ToLowerInvariant(), e => (string)e.Attribute("state"));
                sites.RemoveAll();
                foreach (var site in Sites.Items)
                {
                    string state;
                    siteStates.TryGetValue(site.Name.ToLowerInvariant(), out state);
                    sites.Add(site.ToXml(state ?? (site.ServerAutoStart ? "Started" : "Stopped")));
                }
                pools.RemoveAll();
                foreach (var pool in ApplicationPools.Items)
                {
                    string state;
                    poolStates.TryGetValue(pool.Name.ToLowerInvariant(), out state);
                    pools.Add(pool.ToXml(state ?? (pool.AutoStart ? "Started" : "Stopped")));
                }
            });
        }

        /// <summary>Where this stand-in keeps applicationHost (see Store).</summary>
        public static string ConfigPath
        {
            get { return Store.FilePath; }
        }

        public void Dispose()
        {
        }
    }
}
