/*
 * Defines event argument classes that pair a device IP address with a request and response, or a
 * report, for each device extension message. It also defines a list that records message names,
 * message types and handler objects. Entries go in through the list's Add, and ToArray copies only
 * each entry's name and type into new MessageInfo objects, leaving the handler object out.
 */
using System;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;


namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library
{
    public class DevExtSetPrintLimitationEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation Request;
        public IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation Response;
    }
    public class DevExtStartJobEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtStartJobNS.DevReqExtStartJob Request;
        public IF.DevResExtStartJobNS.DevResExtStartJob Response;
    }

    public class DevExtCloseScreenEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen Request;
        public IF.DevResExtCloseScreenNS.DevResExtCloseScreen Response;
    }

    public class DevExtConfirmStartJobEventArgs : EventArgs
    {
        public string IPAddress;
        public IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob Request;
        public IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob Response;
    }

    public class DevExtNotifyCloseScreenEventArgs : EventArgs
    {
        public string IPAddress;
        /// <summary>
        /// Carries a single Report rather than the Request and Response pair used by the other
        /// argument classes here.
        /// </summary>
        public IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report;
    }

    struct DevReqEventData
    {
        public string MessageName;
        public MessageInfo.enumMessageType MessageType;
        /// <summary>
        /// Held as object, so the handler's type is not checked when it is stored.
        /// </summary>
        public object EventHandlerObject;

        /// <summary>
        /// Event data constructor
        /// </summary>
        public DevReqEventData(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            MessageName = messageName;
            MessageType = messageType;
            EventHandlerObject = eventHandlerObject;
        }
    }

    class DevReqEventDataList : System.Collections.CollectionBase
    {
        public int Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            // Returns the index of the new entry, which is the value List.Add gives; the same
            // message name can be added more than once.
            return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// <summary>
        /// Return message information
        /// </summary>
        public MessageInfo[] ToArray()
        {
            // Sized from the current count, so an empty list gives an empty array, not null.
            MessageInfo[] arr = new MessageInfo[List.Count];

            int i = 0;
            // Entries are visited in insertion order, so each MessageInfo sits at the index that
            // Add returned for its entry.
            foreach (DevReqEventData d in List)
            {
                MessageInfo msgInfo = new MessageInfo();

                msgInfo.MessageName = d.MessageName;
                msgInfo.MessageType = d.MessageType;

                arr[i++] = msgInfo;
            }

            return arr;
        }
    }
}
