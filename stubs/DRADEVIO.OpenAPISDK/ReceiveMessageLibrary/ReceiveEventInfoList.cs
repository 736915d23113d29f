// Stand-in for the device vendor's OpenAPI SDK library ReceiveMessageLibrary (not served): the handlers registered with the listener.
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    public class ReceiveEventInfoList
    {
        private readonly List<ReceiveEventInfo> m_List = new List<ReceiveEventInfo>();

        /// <summary>
        /// Adds the handler; one for the same address, port, message name and version replaces it.
        /// </summary>
        public void SetEvent(ReceiveEventInfo info)
        {
            lock (m_List)
            {
                m_List.RemoveAll(x => x.SameKey(info));
                m_List.Add(info);
            }
        }

        public void RemoveEvent(ReceiveEventInfo info)
        {
            lock (m_List)
            {
                m_List.RemoveAll(x => x.SameKey(info) && Equals(x.Event, info.Event));
            }
        }

        /// <summary>
        /// The handler for a message from an address on a port: an exact address before ANY_DEVICE,
        /// and a matching version (when the message names one) before any other.
        /// </summary>
        internal ReceiveEventInfo Find(string address, int port, string messageName, string versionText)
        {
            lock (m_List)
            {
                ReceiveEventInfo found = null;
                int best = -1;
                foreach (ReceiveEventInfo info in m_List)
                {
                    if (info.ListenPort != port || info.MessageName != messageName)
                        continue;
                    if (info.Address != address && info.Address != MainReceiveManager.ANY_DEVICE)
                        continue;
                    int score = (info.Address == address ? 2 : 0)
                        + (versionText != null && ReceiveEventInfo.VersionText(info.FunctionVersion) == versionText ? 1 : 0);
                    if (score > best)
                    {
                        best = score;
                        found = info;
                    }
                }
                return found;
            }
        }
    }
}
