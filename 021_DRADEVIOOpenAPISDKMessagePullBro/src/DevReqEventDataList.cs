/*
 * Keeps a list of message registrations, each pairing a name and message type with a handler
 * object, and turns them into MessageInfo objects. Add stores each registration, and ToArray
 * builds a new MessageInfo for each one in insertion order, keeping only the name and type.
 */
using System;
using System.Collections;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library
{
    struct DevReqEventData
    {
        public string MessageName;
        public MessageInfo.enumMessageType MessageType;
        public Object EventHandlerObject;

        public DevReqEventData(string messageName, MessageInfo.enumMessageType messageType, Object eventHandlerObject)
        {
            MessageName = messageName;
            MessageType = messageType;
            EventHandlerObject = eventHandlerObject;
        }
    }

    class DevReqEventDataList : CollectionBase
    {
        public int Add(string messageName, MessageInfo.enumMessageType messageType, Object eventHandlerObject)
        {
            // Returns the zero-based index at which the entry was stored.
            return this.List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        public MessageInfo[] ToArray()
        {
            // An empty list gives a zero-length array rather than null.
            MessageInfo[] returnArray = new MessageInfo[this.List.Count];

            int count = 0;
            // The handler object is not copied into the result.
            foreach (DevReqEventData data in this.List)
            {
                MessageInfo msgInfo = new MessageInfo();
                msgInfo.MessageName = data.MessageName;
                msgInfo.MessageType = data.MessageType;

                returnArray[count++] = msgInfo;
            }

            return returnArray;
        }
    }
}
