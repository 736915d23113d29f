/*
 * Holds the output of a reboot request in three reference fields: the definition of the object
 * itself, the function version, and the result. The constructor assigns none of them, so each
 * property returns null until something sets it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResRebootNS
{
    /// <summary>
    /// 動的MFP再起動IF/出力引数
    /// </summary>
    public class ResReboot
    {
        /// <summary>
        /// 自アイテム定義情報
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        /// <summary>
        /// バージョン情報
        /// </summary>        
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// 処理結果情報
        /// </summary>        
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS.Result m_Result;

        /// <summary>
        /// 動的MFP再起動IF/出力引数
        /// </summary>
        /// <param name="none">なし</param>
        public ResReboot()
        {
        }

        #region プロパティ
        /// <summary>
        /// 動的MFP再起動IF/出力引数:自アイテム定義情報 を取得/設定します。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            get
            {
                // Returns the stored reference as it is; the getter builds no default when nothing
                // was assigned.
                return this.m_ThisItem;
            }

            set
            {
                // Stores the value without a null check, so assigning null clears the item
                // definition.
                this.m_ThisItem = value;
            }
        }

        /// <summary>
        /// 動的MFP再起動IF/出力引数:バージョン情報 を取得/設定します。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }

            set
            {
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// 動的MFP再起動IF/出力引数:処理結果情報 を取得/設定します。
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS.Result Result
        {
            get
            {
                // Result stays null until it is set, so readers must test it before using its
                // members.
                return this.m_Result;
            }

            set
            {
                this.m_Result = value;
            }
        }
        #endregion
    }
}
