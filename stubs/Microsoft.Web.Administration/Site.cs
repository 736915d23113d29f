// Stand-in for IIS's Microsoft.Web.Administration (not served): a site, its bindings and its run state.
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public class Site
    {
        public Site()
        {
            Bindings = new BindingCollection();
            ApplicationDefaults = new ApplicationDefaults();
        }

        public string Name { get; set; }

        public long Id { get; set; }

        public string PhysicalPath { get; set; }

        public bool ServerAutoStart { get; set; }

        public BindingCollection Bindings { get; private set; }

        public ApplicationDefaults ApplicationDefaults { get; private set; }

        /// <summary>
        /// The live state, read from the store each time (as IIS answers it); where the stand-in
        /// serves its sites (SiteHost), a started site whose server is not running is Stopped.
        /// </summary>
        public ObjectState State
        {
            get
            {
                var state = Store.GetState("sites", Name);
                return state == ObjectState.Started && SiteHost.Script != null && !SiteHost.Alive(Name) ? ObjectState.Stopped : state;
            }
        }

        /// <summary>
        /// Start records Started in the shared XML file and then launches the site host script when
        /// one is set, while Stop ends that process before recording Stopped; a site not yet
        /// committed makes either throw InvalidOperationException, where IIS asks its W3SVC service
        /// instead.
        /// </summary>
        public ObjectState Start()
        {
            Store.SetState("sites", Name, ObjectState.Started);
            SiteHost.Run(this);
            return ObjectState.Started;
        }

        public ObjectState Stop()
        {
            SiteHost.End(Name);
            Store.SetState("sites", Name, ObjectState.Stopped);
            return ObjectState.Stopped;
        }

        internal static Site FromXml(XElement e)
        {
            var site = new Site
            {
                Name = (string)e.Attribute("name"),
                Id = (long)e.Attribute("id"),
                PhysicalPath = (string)e.Attribute("physicalPath"),
                ServerAutoStart = (bool)e.Attribute("serverAutoStart"),
            };
            site.ApplicationDefaults.ApplicationPoolName = (string)e.Attribute("applicationPool");
            foreach (var b in e.Elements("binding"))
            {
                site.Bindings.Add((string)b.Attribute("bindingInformation"), (string)b.Attribute("protocol"));
            }
            return site;
        }

        internal XElement ToXml(string state)
        {
            var e = new XElement("site",
                new XAttribute("name", Name),
                new XAttribute("id", Id),
                new XAttribute("physicalPath", PhysicalPath ?? ""),
                new XAttribute("serverAutoStart", ServerAutoStart),
                new XAttribute("applicationPool", ApplicationDefaults.ApplicationPoolName ?? ""),
                new XAttribute("state", state));
            foreach (var b in Bindings.Items)
            {
                e.Add(new XElement("binding", new XAttribute("protocol", b.Protocol), new XAttribute("bindingInformation", b.BindingInformation)));
            }
            return e;
        }
    }

    public class ApplicationDefaults
    {
        public string ApplicationPoolName { get; set; }
    }
}
