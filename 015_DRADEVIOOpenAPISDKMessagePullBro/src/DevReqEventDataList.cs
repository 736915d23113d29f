/*
 * Keeps registered message entries in a CollectionBase list and turns them into a MessageInfo
 * array. Add stores a new DevReqEventData built from its arguments, and ToArray copies only the
 * name and type of each entry in list order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library
{
    [Serializable]
    internal class DevReqEventDataList : CollectionBase
    {
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Int32 Add(string messageName, MessageInfo.enumMessageType messageType, object eventHandlerObject)
        {
            // Boxes the struct into the list and returns its zero-based index, so the first entry
            // gets 0.
            return List.Add(new DevReqEventData(messageName, messageType, eventHandlerObject));
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public MessageInfo[] ToArray()
        {
            // devReqParamListの内容を返却用の配列にセットする。
            // このとき、EventHandlerの情報は全て削除する。
            MessageInfo[] devReqParamPullArray = new MessageInfo[List.Count];
            // Write position in the array; it also counts the entries copied so far.
            int nowCount = 0;
            foreach (DevReqEventData devReqParamPull in List)
            {
                MessageInfo messageInfo = new MessageInfo();
                messageInfo.MessageName = devReqParamPull.MessageName;
                messageInfo.MessageType = devReqParamPull.MessageType;
                devReqParamPullArray[nowCount++] = messageInfo;
            }
            // Returns an empty array when the list has no entries.
            return devReqParamPullArray;
        }
    }
}
