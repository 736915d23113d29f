/*
 * Holds the check definition for a confirm request: the node's own DefineItem and one DefineItem
 * used for checking, each set and read through plain properties and null until assigned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqConfirmNS
{
    /// <summary>
    /// 入力認可機器情報
    /// </summary>
    public class ReqConfirm
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //チェック用：Item
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Item;


        public ReqConfirm()
        {
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }


        /// <summary>
        /// Item is the only member besides ThisItem.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Item
        {
            set { this.m_Item = value; }
            get { return this.m_Item; }
        }
    }
}
