/*
 * Value type that pairs a message name and type with the handler object registered for it, stored
 * in DevReqEventDataList.
 */
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library
{
    internal struct DevReqEventData
    {
        public string MessageName;

        public MessageInfo.enumMessageType MessageType;

        /// <summary>
        /// Typed as object, so any handler fits.
        /// </summary>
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
}
