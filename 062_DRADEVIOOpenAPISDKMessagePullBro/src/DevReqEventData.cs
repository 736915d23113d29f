using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library
{
    /// <summary>
    /// Set event data.
    /// </summary>
    internal struct DevReqEventData
    {
        /// <summary>
        /// Message name
        /// </summary>
        public string MessageName;

        /// <summary>
        /// Message type
        /// </summary>
        public MessageInfo.enumMessageType MessageType;

        /// <summary>
        /// Event handler object
        /// </summary>
        public object EventHandlerObject;

        public DevReqEventData(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            this.MessageName = messageName;
            this.MessageType = messageType;
            this.EventHandlerObject = eventHandlerObject;
        }
    }

    /// <summary>
    /// Manage an event data list
    /// </summary>
    internal class DevReqEventDataList : System.Collections.CollectionBase
    {
        /// <summary>
        /// Add an event data
        /// </summary>
        /// <param name="messageName">Message name</param>
        /// <param name="messageType">Message type</param>
        /// <returns>Index of the added event data</returns>
        public int Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            // Names are not checked for duplicates, so the same message can be listed twice.
            return base.List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// Convert DevReqEventDataList to MessageInfo[]
        /// </summary>
        /// <returns>Event data list at the time of call</returns>
        public MessageInfo[] ToArray()
        {
            // The array is sized from the list count at the time of the call, so an empty list
            // gives an empty array.
            MessageInfo[] messageInfo = new MessageInfo[base.List.Count];
            int index = 0;

            // Each entry is a struct and comes out as a copy, so changing info here would not
            // change the stored entry.
            foreach (DevReqEventData info in base.List)
            {
                // Only the name and type are carried over. The handler object is left out of the
                // result.
                MessageInfo messageInfo2 = new MessageInfo();
                messageInfo2.MessageName = info.MessageName;
                messageInfo2.MessageType = info.MessageType;
                messageInfo[index++] = messageInfo2;
            }

            return messageInfo;
        }
    }
}
