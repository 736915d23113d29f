/*
 * Wraps an optional LPD setting for the extended network detail settings, with Clone copying that
 * child through its own Clone and Equals delegating to the child's Equals once the null cases are
 * settled. The property stores and returns the child reference directly.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.NetworkDetailSettingNS
{
    /// <summary>
    /// 拡張詳細設定クラス
    /// </summary>
    public class NetworkDetailSetting
    {
        private LpdSetting m_LpdSetting;
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public NetworkDetailSetting()
        {
            // Null means no LPD setting is present; Clone and Equals both branch on it.
            m_LpdSetting = null;
        }

        /// <summary>
        /// Cloneメソッド
        /// </summary>
        /// <returns>クローンオブジェクト</returns>
        public NetworkDetailSetting Clone()
        {
            NetworkDetailSetting clone = new NetworkDetailSetting();
            if (null != this.m_LpdSetting)
            {
                // Cloning the child rather than copying its reference keeps the copy independent
                // of the source's LPD setting.
                clone.LpdSetting = this.m_LpdSetting.Clone();
            }
            return clone;
        }

        /// <summary>
        /// Equalsメソッド
        /// </summary>
        /// <param name="obj">比較元オブジェクト</param>
        /// <returns>比較結果</returns>
        public bool Equals(NetworkDetailSetting obj)
        {
            // A null argument gives false; both children null gives true; exactly one null gives
            // false; otherwise the LPD setting type's Equals decides, called on the argument's
            // child.
            if (null != obj)
            {
                //  m_LpdSetting : null(true) obj.LpdSetting : !null(false)
                //  m_LpdSetting : !null(true) obj.LpdSetting : null(false)
                if ((null == m_LpdSetting && null != obj.LpdSetting) ||
                    (null != m_LpdSetting && null == obj.LpdSetting))
                {
                    return false;
                }
                //  m_LpdSetting : null(true) obj.LpdSetting : null(true)
                //  m_LpdSetting : !null(true) obj.LpdSetting : !null(true)
                else
                {
                    if (null != m_LpdSetting && null != obj.LpdSetting)
                    {
                        if (!obj.LpdSetting.Equals(m_LpdSetting))
                        {
                            return false;
                        }
                    }

                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// LPD設定にアクセス
        /// </summary>
        public LpdSetting LpdSetting
        {
            get
            {
                return m_LpdSetting;
            }
            set
            {
                m_LpdSetting = value;
            }
        }
    }
}
