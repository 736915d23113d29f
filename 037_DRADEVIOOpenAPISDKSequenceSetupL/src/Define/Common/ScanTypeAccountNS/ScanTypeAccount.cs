/*
 * Holds four item definition slots: one for the group and one each for its PushScan, PullScan and
 * NetWorkFax items. Every property directly reads or writes its own field, with no link between
 * the three scan-type entries. Setting one entry therefore never changes another, and any subset
 * may be left unset.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanTypeAccountNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class ScanTypeAccount
    {
        /// <summary>
        ///  自クラスのアイテム定義情報です。
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        ///    PushScan項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_PushScan;
        /// <summary>
        ///    PullScan項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_PullScan;
        /// <summary>
        ///    NetWorkFax項目のアイテム定義情報です。
        /// </summary>
        private DefineItem m_NetWorkFax;
        /// <summary>
        /// The constructor does no work: all four slots start at their default value.
        /// </summary>
        public ScanTypeAccount()
        {
        }

				/// <summary>
        ///    ThisItemのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem ThisItem
        {
            set 
            {
                this.m_ThisItem = value;
            }
            get 
            {
                return this.m_ThisItem;
            }
        }

				/// <summary>
        ///    PushScanのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem PushScan
        {
            set 
            {
                // Only the PushScan slot is written; PullScan and NetWorkFax keep whatever they
                // held.
                this.m_PushScan = value;
            }
            get 
            {
                return this.m_PushScan;
            }
        }

				/// <summary>
        ///    PullScanのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem PullScan
        {
            set 
            {
                this.m_PullScan = value;
            }
            get 
            {
                return this.m_PullScan;
            }
        }

				/// <summary>
        ///    NetWorkFaxのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem NetWorkFax
        {
            set 
            {
                this.m_NetWorkFax = value;
            }
            get 
            {
                // Returns the stored entry unchanged; no fallback is supplied when nothing was
                // set.
                return this.m_NetWorkFax;
            }
        }
    }
}
