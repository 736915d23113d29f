// Stand-in for the device vendor's OpenAPI SDK library CommonLibrary (not served): the device-facing side of a Facade server: listens on its port (shared with the other servers given that port) and raises, for each device message, the event of the same name, answering with what the handler set.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Receive
{
    public abstract class FacadeServerBase
    {
        private readonly Dictionary<string, Type> m_Messages = new Dictionary<string, Type>();
        private FacadeListener m_Listener;

        /// <summary>The device address the server answers ("_@_ANY_DEVICE_@_" for any).</summary>
        protected FacadeServerBase(string address)
        {
            Address = address;
        }

        public string Address { get; private set; }
        public int Port { get; set; }
        /// <summary>Kept as set; the stand-in listens over plain HTTP.</summary>
        public bool Ssl { get; set; }
        public string CertificateFilePath { get; set; }

        /// <summary>Each public event whose handler takes a FacadeEventArgs-derived argument becomes a message of the event's name.</summary>
        public void StartService()
        {
            m_Messages.Clear();
            foreach (EventInfo ev in GetType().GetEvents())
            {
                ParameterInfo[] ps = ev.EventHandlerType.GetMethod("Invoke").GetParameters();
                if (ps.Length == 2)
                    m_Messages[ev.Name] = ps[1].ParameterType;
            }
            m_Listener = FacadeListener.Join(Port, this);
        }

        public void StopService()
        {
            if (m_Listener != null)
            {
                m_Listener.Leave(this);
                m_Listener = null;
            }
        }

        /// <summary>True when the server has a public event of that name.</summary>
        internal bool Knows(string messageName)
        {
            return m_Messages.ContainsKey(messageName);
        }

        internal string Dispatch(string messageName, string ipAddress, XmlElement message)
        {
            Type argsType;
            if (!m_Messages.TryGetValue(messageName, out argsType))
                throw new NotSupportedException("Unknown message " + messageName + ".");
            FieldInfo field = FindField(messageName);
            Delegate handler = field == null ? null : (Delegate)field.GetValue(this);
            if (handler == null)
                throw new InvalidOperationException("No handler is registered for " + messageName + ".");

            object args = Activator.CreateInstance(argsType);
            SetIfThere(args, "IPAddress", ipAddress);
            object request = Get(args, "Request");
            if (request != null)
            {
                FacadeXml.Read(message, request);
                FacadeRequest fr = request as FacadeRequest;
                if (fr != null)
                {
                    if (string.IsNullOrEmpty(fr.MfpNode)) fr.MfpNode = FacadeListener.NodeOf(ipAddress);
                    fr.OpenAPIMessageName = messageName;
                }
            }
            object report = Get(args, "Report");
            if (report != null) FacadeXml.Read(message, report);
            object version = Get(args, "FunctionVersion");
            XmlElement fv = message["FunctionVersion"];
            if (version != null && fv != null) FacadeXml.Read(fv, version);

            handler.DynamicInvoke(this, args);
            object response = Get(args, "Response");
            return FacadeXml.Write(messageName + "Result", response ?? new FacadeResponse { Result = true });
        }

        private FieldInfo FindField(string eventName)
        {
            for (Type t = GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null) return f;
            }
            return null;
        }

        private static object Get(object o, string name)
        {
            PropertyInfo p = o.GetType().GetProperty(name);
            return p == null ? null : p.GetValue(o, null);
        }

        private static void SetIfThere(object o, string name, object value)
        {
            PropertyInfo p = o.GetType().GetProperty(name);
            if (p != null && p.CanWrite) p.SetValue(o, value, null);
        }
    }
}
