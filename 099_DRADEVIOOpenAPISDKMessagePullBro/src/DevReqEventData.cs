/*
 * Collects message name, message type and handler object triples and converts them into an array
 * of MessageInfo holding just the names and types.
 */
using System.Collections;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library
{
    #region For SetDevReqEvent
    internal struct DevReqEventData
    {
        public string MessageName;
        public MessageInfo.enumMessageType MessageType;
        public object EventHandlerObject;
        public DevReqEventData(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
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
            // Returns the zero-based index at which the new entry was stored.
            return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }
        public MessageInfo[] ToArray()
        {
            // Array length equals the entry count, so an empty list gives an empty array.
            MessageInfo[] _ret = new MessageInfo[List.Count];
            int _i = 0;
            MessageInfo _minfo;
            foreach (DevReqEventData _data in List)
            {
                _minfo = new MessageInfo();
                // The handler object is dropped here; each MessageInfo gets only name and type, in
                // list order.
                _minfo.MessageName = _data.MessageName;
                _minfo.MessageType = _data.MessageType;
                _ret[_i++] = _minfo;
            }
            return _ret;
        }
    }
    #endregion
}
