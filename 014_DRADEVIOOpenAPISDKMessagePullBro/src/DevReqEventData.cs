/*
 * Stores registrations that pair a message name and message type with an event handler object, and
 * turns them into MessageInfo entries that carry only the name and type, leaving the handler out.
 */
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library
{
	//イベント要求時イベント情報構造体
	internal struct DevReqEventData
	{
        // コンストラクタ
        public DevReqEventData(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            MessageName = messageName;
            MessageType = messageType;
            EventHandlerObject = eventHandlerObject;
        }

		//メッセージ名
		public string MessageName;
		//メッセージタイプ
        public MessageInfo.enumMessageType MessageType;
		//イベントプロシージャ
		public object EventHandlerObject;
	}

    internal class DevReqEventDataList : System.Collections.CollectionBase
    {
        // イベント要求時イベント情報追加処理
        public int Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            // Wraps the values in a new struct and returns the index it was stored at; repeated
            // registrations are kept as separate entries.
            return this.List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        /// 情報ToArray
        public MessageInfo[] ToArray()
        {
            MessageInfo[] messageInfo = new MessageInfo[this.List.Count];
            int cnt = 0;
            // The foreach casts each stored element to DevReqEventData, so everything in the list
            // must be of that type.
            foreach (DevReqEventData temp in this.List)
            {
                MessageInfo mInfo = new MessageInfo();
                mInfo.MessageName = temp.MessageName;
                mInfo.MessageType = temp.MessageType;
                messageInfo[cnt++] = mInfo;
            }

            // The array keeps insertion order, and an empty list gives a zero-length array.
            return (messageInfo);
        }
    }

}
