/*
 * Groups several DevReqManager instances so callers can treat them as one. Subscribing to one of
 * the four events, or calling Start or Stop, fans the call out to every manager in the list at
 * that moment. The collection's MFPLogInfo is copied into each manager as it is added, inserted or
 * assigned through the indexer. Subscriptions and the log info are applied only at the moment of
 * each call, so a caller should set MFPLogInfo and add every manager before subscribing and
 * starting.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// 管理クラスのコレクションクラス
    /// 共通の処理は管理クラスのメソッドで
    /// 固有の処理は管理クラスのコレクション処理をIteratorを使って
    /// 呼び出す
    /// </summary>
    internal class DevReqManagerCollection : System.Collections.CollectionBase
    {
        // === デバイス受信イベント ===
        // --- アプリケーション情報取得要求 API No.1

        #region デバイス受信イベント
        //=== アプリケーション情報取得要求 API No.1 ===
        /// アプリケーション情報取得要求
        ///
        public event GetApplicationInfoEventHandler EventGetApplicationInfo
        {
            add
            {
                // Iterates over the managers present now. A manager added later gets none of the
                // handlers subscribed before it, and removing a manager does not unsubscribe it.
                foreach (DevReqManager manager in List)
                {
                    manager.EventGetApplicationInfo += value;
                }
            }
            remove
            {
                // Unsubscribes from the managers currently in the list only; a manager removed
                // earlier keeps the handler.
                foreach (DevReqManager manager in List)
                {
                    manager.EventGetApplicationInfo -= value;
                }
            }
        }
        #endregion

        // === アプリケーション受信通知イベント ===
        // --- アプリケーション情報取得要求 API No.2

        #region アプリケーション受信通知イベント
        //=== アプリケーション情報取得要求 API No.2 ===
        /// アプリケーション情報取得要求 
        ///
        public event NotifyGetApplicationInfoEventHandler EventNotifyGetApplicationInfo
        {
            add
            {
                // Same fan-out: the handler goes to each manager that is already in the list.
                foreach (DevReqManager manager in List)
                {
                    manager.EventNotifyGetApplicationInfo += value;
                }
            }
            remove
            {
                foreach (DevReqManager manager in List)
                {
                    manager.EventNotifyGetApplicationInfo -= value;
                }
            }
        }
        #endregion

        // === デバイス受信イベント ===
        // --- アプリケーション情報または機能別設定変更要求 API No.3

        #region デバイス受信イベント
        //=== アプリケーション情報または機能別設定変更要求 API No.3 ===
        /// アプリケーション情報または機能別設定変更要求
        ///
        public event NotifySetApplicationInfoEventHandler EventNotifySetApplicationInfo
        {
            add
            {
                // Same fan-out for setting-change requests: the handler goes to every current
                // manager.
                foreach (DevReqManager manager in List)
                {
                    manager.EventNotifySetApplicationInfo += value;
                }
            }
            remove
            {
                foreach (DevReqManager manager in List)
                {
                    manager.EventNotifySetApplicationInfo -= value;
                }
            }
        }
        #endregion

        // === アプリケーション受信通知イベント ===
        // --- アプリケーション情報更新通知 API No.4

        #region アプリケーション受信通知イベント
        //=== アプリケーション情報更新通知 API No.4 ===
        /// アプリケーション情報更新通知
        ///
        public event NotifyCompleteSetApplicationInfoEventHandler EventNotifyCompleteSetApplicationInfo
        {
            add
            {
                // Same fan-out for update-complete reports: the handler goes to every current
                // manager.
                foreach (DevReqManager manager in List)
                {
                    manager.EventNotifyCompleteSetApplicationInfo += value;
                }
            }
            remove
            {
                foreach (DevReqManager manager in List)
                {
                    manager.EventNotifyCompleteSetApplicationInfo -= value;
                }
            }
        }
        #endregion

        /// <summary>
        /// ログ情報
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// ログ情報
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set
            {
                // Only stored here. Managers already in the collection keep their old value; later
                // Add, Insert and indexer sets pass this one on.
                m_MFPLogInfo = value;
            }
        }

        /// <summary>
        /// 作成時にイベント監視を開始
        /// </summary>
        /// <param name="isCreateCache">キャッシュ生成有無</param>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            foreach (DevReqManager manager in List)
            {
                // The same isCreateCache flag goes to every manager, in list order.
                manager.StartReceiveEventControl(isCreateCache);
            }
        }

        /// <summary>
        /// 解放時にイベント監視を終了
        /// </summary>
        public void StopReceiveEventControl()
        {
            foreach (DevReqManager manager in List)
            {
                // Stops the managers in list order; an empty collection does nothing.
                manager.StopReceiveEventControl();
            }
        }

        /// <summary>
        /// プログラムからIndexerを使ってアクセスする場合
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>管理クラス</returns>
        public DevReqManager this[int index]
        {
            // Casts the stored entry back to DevReqManager, since CollectionBase keeps its items
            // as object.
            get { return (DevReqManager)List[index]; }
            set
            {
                // A null value skips the log info copy and is handed to List unchanged.
                if (null != value)
                {
                    value.MFPLogInfo = m_MFPLogInfo;
                }
                List[index] = value;
            }
        }

        /// <summary>
        /// 管理クラスを追加する
        /// </summary>
        /// <param name="value">管理クラス</param>
        /// <returns>index</returns>
        public int Add(DevReqManager value)
        {
            if (null != value)
            {
                value.MFPLogInfo = m_MFPLogInfo;
            }
            // Returns the index from IList.Add, for example 0 for the first manager added to an
            // empty collection.
            return List.Add(value);
        }
        
        /// <summary>
        /// Typed wrapper over List.IndexOf, so only a DevReqManager can be passed in.
        /// </summary>
        public int IndexOf(DevReqManager value)
        {
            return List.IndexOf(value);
        }
        public void Insert(int index, DevReqManager value)
        {
            if (null != value)
            {
                // Inserting gives the manager the current log info, just as Add and the indexer
                // do.
                value.MFPLogInfo = m_MFPLogInfo;
            }
            List.Insert(index, value);
        }

        public void Remove(DevReqManager value)
        {
            // Removes the manager from the list only; its event subscriptions and running state
            // stay as they are.
            List.Remove(value);
        }
        public bool Contains(DevReqManager value)
        {
            return List.Contains(value);
        }
    }
}
