// Stand-in for IIS's Microsoft.Web.Administration (not served): the configuration and run state of sites and pools, kept in one XML file.
using System;
using System.IO;
using System.Threading;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    /// <summary>
    /// Plays applicationHost.config and the W3SVC run state: one XML file shared by every process
    /// (the tool and the monitor), at %IIS_STANDIN_CONFIG% or
    /// &lt;CommonApplicationData&gt;/IIS.StandIn/applicationHost.xml.
    /// </summary>
    internal static class Store
    {
        private static readonly Mutex FileLock = new Mutex(false, "Global\\IIS.StandIn.applicationHost");

        internal static string FilePath
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("IIS_STANDIN_CONFIG");
                if (string.IsNullOrEmpty(path))
                {
                    path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "IIS.StandIn", "applicationHost.xml");
                }
                return path;
            }
        }

        internal static XDocument Load()
        {
            var path = FilePath;
            if (!File.Exists(path))
            {
                return new XDocument(new XElement("configuration", new XElement("sites"), new XElement("applicationPools")));
            }
            return XDocument.Load(path);
        }

        internal static void Save(XDocument doc)
        {
            var path = FilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            doc.Save(path);
        }

        /// <summary>Runs a read-modify-write of the file under a machine-wide lock.</summary>
        internal static void Update(Action<XDocument> change)
        {
            FileLock.WaitOne();
            try
            {
                var doc = Load();
                change(doc);
                Save(doc);
            }
            finally
            {
                FileLock.ReleaseMutex();
            }
        }

        internal static XElement Find(XDocument doc, string section, string name)
        {
            foreach (var e in doc.Root.Element(section).Elements())
            {
                if (string.Equals((string)e.Attribute("name"), name, StringComparison.OrdinalIgnoreCase))
                {
                    return e;
                }
            }
            return null;
        }

        /// <summary>The live state of a committed site or pool; Unknown when it is not (or no longer) there.</summary>
        internal static ObjectState GetState(string section, string name)
        {
            var e = Find(Load(), section, name);
            ObjectState state;
            if (e == null || !Enum.TryParse((string)e.Attribute("state"), out state))
            {
                return ObjectState.Unknown;
            }
            return state;
        }

        internal static void SetState(string section, string name, ObjectState state)
        {
            Update(doc =>
            {
                var e = Find(doc, section, name);
                if (e == null)
                {
                    throw new InvalidOperationException("'" + name + "' is not in the committed configuration.");
                }
                e.SetAttributeValue("state", state.ToString());
            });
        }
    }
}
