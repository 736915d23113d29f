using System.Collections;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library
{
    /// <summary>
    /// Entries are boxed in the list, so a value read back is a copy and changing it does not alter
    /// the stored entry.
    /// </summary>
    struct DevReqEventData
    {
        public string MessageName;
        public MessageInfo.enumMessageType MessageType;
        public object EventHandlerObject;

        public DevReqEventData(
            string messageName,
            MessageInfo.enumMessageType messageType,
            object eventHandlerObject)
        {
            MessageName = messageName;
            MessageType = messageType;
            EventHandlerObject = eventHandlerObject;
        }
    }

    internal class DevReqEventDataList : CollectionBase
    {
        public int Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// Keeps insertion order and drops EventHandlerObject; only name and type reach
        /// MessageInfo. An empty list gives an empty array.
        /// </summary>
        public MessageInfo[] ToArray()
        {
            MessageInfo[] toArray = new MessageInfo[List.Count];
            int i = 0;
            foreach (DevReqEventData data in List)
            {
                MessageInfo info = new MessageInfo();
                info.MessageName = data.MessageName;
                info.MessageType = data.MessageType;
                toArray[i++] = info;
            }

            return toArray;
        }
    }
}
