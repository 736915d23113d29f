/*
 * Describes the free job setting: a DefineItem for the node itself and a DefineItem for the
 * enabled or disabled flag, stored and returned as given by plain properties and null until
 * assigned.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FreeJobSettingNS
{
    public class FreeJobSetting
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //設定の有効／無効
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Enable;


        /// <summary>
        /// Leaves both items null.
        /// </summary>
        public FreeJobSetting()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Enable
        {
            set { this.m_Enable = value; }
            get { return this.m_Enable; }
        }
    }
}
