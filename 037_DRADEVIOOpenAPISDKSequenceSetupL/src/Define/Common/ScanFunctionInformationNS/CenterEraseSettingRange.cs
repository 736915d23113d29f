/*
 * Describes a setting range for center erase as the node's own DefineItem plus a minimum and a
 * maximum DefineItem. The two bounds are separate fields with plain get/set properties, set
 * independently and null until assigned; nothing in this class relates one bound to the other.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class CenterEraseSettingRange
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //Typeごとの設定範囲（mm以下切り捨て）:最小値
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_MIN;

        //Typeごとの設定範囲（mm以下切り捨て）:最大値
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_MAX;


        /// <summary>
        /// Leaves ThisItem, MIN and MAX null.
        /// </summary>
        public CenterEraseSettingRange()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem MIN
        {
            set { this.m_MIN = value; }
            get { return this.m_MIN; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem MAX
        {
            set { this.m_MAX = value; }
            get { return this.m_MAX; }
        }
    }
}
