// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_7Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System.Collections;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageLink4_7Library
{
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
