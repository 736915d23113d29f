/*
 * Keeps the image log transfer setting as a single Enable string. Clone produces a new instance
 * carrying that string, and Equals compares the strings with null handling. No conversion or
 * validation of the value happens here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    /// <summary>
    /// 画像ログ転送設定を保持するクラス
    /// </summary>
    public class ImageLogTransferSetting
    {
        /// <summary>
        /// Backing field for Enable; it stays null until set.
        /// </summary>
        private String m_Enable;

        /// <summary>
        /// Enableを取得または設定します。
        /// Trueが指定された場合は「Enable」、Falseが指定された場合は「Disable」が適用されます。
        /// </summary>
        public String Enable
        {
            set { this.m_Enable = value; }
            get { return this.m_Enable; }
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public ImageLogTransferSetting() { }

        /// <summary>
        /// クローンして、新インスタンスを作成します。
        /// </summary>
        /// <returns>新インスタンス</returns>
        public ImageLogTransferSetting Clone()
        {
            ImageLogTransferSetting cloneObj = new ImageLogTransferSetting();
            // Enable is the only member, so this copies the whole state.
            cloneObj.Enable = this.m_Enable;

            return cloneObj;
        }

        /// <summary>
        /// 当オブジェクトが等しいかを返します。
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>戻り値｜true：等しい　false：等しくない</returns>
        public bool Equals(ImageLogTransferSetting obj)
        {
            if (obj != null)
            {
                // Null on just one side returns false; null on both sides passes to the return of
                // true below.
                if (this.m_Enable == null && obj.Enable != null ||
                   this.m_Enable != null && obj.Enable == null) return false;
                if (this.m_Enable != null && obj.Enable != null)
                {
                    // The comparison is ordinal, so differences in case or in surrounding spaces
                    // make the objects unequal.
                    if (!obj.Enable.Equals(this.m_Enable)) return false;
                }
                return true;
            }
            return false;
        }

    }
}
