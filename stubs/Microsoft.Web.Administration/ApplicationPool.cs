// Stand-in for IIS's Microsoft.Web.Administration (not served): an application pool and its run state.
using System;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public class ApplicationPool
    {
        public ApplicationPool()
        {
            ProcessModel = new ApplicationPoolProcessModel();
        }

        public string Name { get; set; }

        public bool Enable32BitAppOnWin64 { get; set; }

        public string ManagedRuntimeVersion { get; set; }

        public bool AutoStart { get; set; }

        public ApplicationPoolProcessModel ProcessModel { get; private set; }

        public ObjectState State
        {
            get { return Store.GetState("applicationPools", Name); }
        }

        /// <summary>
        /// Start and Stop only rewrite this pool's state attribute in the shared XML file and
        /// return the new state at once, throwing InvalidOperationException for a pool not yet
        /// committed; IIS instead hands the request to its own service.
        /// </summary>
        public ObjectState Start()
        {
            Store.SetState("applicationPools", Name, ObjectState.Started);
            return ObjectState.Started;
        }

        public ObjectState Stop()
        {
            Store.SetState("applicationPools", Name, ObjectState.Stopped);
            return ObjectState.Stopped;
        }

        internal static ApplicationPool FromXml(XElement e)
        {
            var pool = new ApplicationPool
            {
                Name = (string)e.Attribute("name"),
                Enable32BitAppOnWin64 = (bool)e.Attribute("enable32BitAppOnWin64"),
                ManagedRuntimeVersion = (string)e.Attribute("managedRuntimeVersion"),
                AutoStart = (bool)e.Attribute("autoStart"),
            };
            pool.ProcessModel.IdentityType = (ProcessModelIdentityType)Enum.Parse(typeof(ProcessModelIdentityType), (string)e.Attribute("identityType"));
            return pool;
        }

        internal XElement ToXml(string state)
        {
            return new XElement("add",
                new XAttribute("name", Name),
                new XAttribute("enable32BitAppOnWin64", Enable32BitAppOnWin64),
                new XAttribute("managedRuntimeVersion", ManagedRuntimeVersion ?? ""),
                new XAttribute("autoStart", AutoStart),
                new XAttribute("identityType", ProcessModel.IdentityType.ToString()),
                new XAttribute("state", state));
        }
    }

    public class ApplicationPoolProcessModel
    {
        public ProcessModelIdentityType IdentityType { get; set; }
    }
}
