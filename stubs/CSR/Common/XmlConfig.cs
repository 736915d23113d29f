// Stand-in for the in-house CSR framework (not served): a node/name/value store in a plain XML file.
using System;
using System.IO;
using System.Threading;
using System.Xml;

namespace CSR.Common
{
    /// <summary>
    /// File format (the one 002's ImportConfig reads): the root element holds one element per node,
    /// each holding one element per name whose text is the value:
    /// <code>&lt;config&gt;&lt;Url&gt;&lt;Business&gt;http://127.0.0.1:8001/&lt;/Business&gt;&lt;/Url&gt;&lt;/config&gt;</code>
    /// Set creates the file, node and name as needed and saves at once (a temp file put in its place). With enableFileWatcher the
    /// file is watched: an outside change reloads it and raises ChangedEvent (handler exceptions are
    /// swallowed); the config's own Set does not raise it.
    /// </summary>
    public class XmlConfig
    {
        private readonly object sync = new object();
        private XmlDocument doc;
        // Set by the watcher: the file changed and is read again on the next Get; a read that fails (the
        // file caught half written) keeps the values read before.
        private bool stale;
        private FileSystemWatcher fileWatcher;
        private readonly bool enableFileWatcher;

        private string FileName { get; set; }

        public event ChangedXmlConfigEvent ChangedEvent;

        public XmlConfig(string fileName, bool enableFileWatcher)
        {
            FileName = Path.GetFullPath(fileName);
            this.enableFileWatcher = enableFileWatcher;
            if (enableFileWatcher && Directory.Exists(Path.GetDirectoryName(FileName)))
            {
                fileWatcher = new FileSystemWatcher(Path.GetDirectoryName(FileName), Path.GetFileName(FileName));
                fileWatcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.CreationTime | NotifyFilters.LastWrite | NotifyFilters.Size;
                fileWatcher.Changed += fileWatcher_Changed;
                fileWatcher.Created += fileWatcher_Changed;
                fileWatcher.Renamed += fileWatcher_Changed;
                fileWatcher.EnableRaisingEvents = true;
            }
        }

        private void fileWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            lock (sync)
            {
                stale = true;
            }
            var handler = ChangedEvent;
            if (handler != null)
            {
                try
                {
                    handler(this);
                }
                catch
                {
                }
            }
        }

        private XmlDocument Load()
        {
            if (doc == null || stale)
            {
                stale = false;
                var d = new XmlDocument();
                d.XmlResolver = null;
                // A file that exists and does not parse may be half-way through another writer's save:
                // it is read again a few times before an empty document is taken.
                for (int tries = 0; File.Exists(FileName); tries++)
                {
                    try
                    {
                        using (var fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                        {
                            d.Load(fs);
                        }
                        break;
                    }
                    catch
                    {
                        if (doc != null)
                        {
                            return doc;
                        }
                        d.RemoveAll();
                        if (tries == 20)
                        {
                            break;
                        }
                        Thread.Sleep(50);
                    }
                }
                if (d.DocumentElement == null)
                {
                    d.AppendChild(d.CreateElement("config"));
                }
                doc = d;
            }
            return doc;
        }

        public string Get(string node, string name)
        {
            return Get(node, name, null);
        }

        public string Get(string node, string name, string defaultValue)
        {
            if (string.IsNullOrEmpty(node) || string.IsNullOrEmpty(name))
            {
                return defaultValue;
            }
            lock (sync)
            {
                XmlElement n = Load().DocumentElement[node];
                XmlElement v = n == null ? null : n[name];
                return v == null ? defaultValue : v.InnerText.Trim();
            }
        }

        public void Set(string node, string name, string value)
        {
            if (string.IsNullOrEmpty(node) || string.IsNullOrEmpty(name))
            {
                return;
            }
            lock (sync)
            {
                XmlDocument d = Load();
                XmlElement n = d.DocumentElement[node];
                if (n == null)
                {
                    n = (XmlElement)d.DocumentElement.AppendChild(d.CreateElement(node));
                }
                XmlElement v = n[name];
                if (v == null)
                {
                    v = (XmlElement)n.AppendChild(d.CreateElement(name));
                }
                v.InnerText = value ?? string.Empty;

                if (fileWatcher != null)
                {
                    fileWatcher.EnableRaisingEvents = false;
                }
                try
                {
                    string dir = Path.GetDirectoryName(FileName);
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                    // Written beside the file, then put in its place whole: a reader sees the old or the new file.
                    string temp = FileName + "." + Guid.NewGuid().ToString("N") + ".tmp";
                    d.Save(temp);
                    if (File.Exists(FileName))
                    {
                        File.Replace(temp, FileName, null);
                    }
                    else
                    {
                        File.Move(temp, FileName);
                    }
                }
                finally
                {
                    if (fileWatcher != null)
                    {
                        fileWatcher.EnableRaisingEvents = enableFileWatcher;
                    }
                }
            }
        }
    }
}
