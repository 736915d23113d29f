/*
 * Describes the color setting of a scan: the node's own DefineItem, a DefineItem for the color
 * operation control, a DefineItem for the color selectable control, and a ColorSelectionItem for
 * whether each color can be chosen. Properties store and return references directly, and the
 * constructor leaves all four null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS
{
    public class ColorSetting
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //カラー操作制御
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Value;

        //カラー選択可制御
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Protect;

        //各カラーの選択可否
        private ColorSelectionItem m_ColorSelectionItem;


        public ColorSetting()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Value
        {
            set { this.m_Value = value; }
            get { return this.m_Value; }
        }

        /// <summary>
        /// Protect and Value are separate items, so the selectable control is read apart from the
        /// operation control.
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Protect
        {
            set { this.m_Protect = value; }
            get { return this.m_Protect; }
        }

        public ColorSelectionItem ColorSelectionItem
        {
            set { this.m_ColorSelectionItem = value; }
            get { return this.m_ColorSelectionItem; }
        }
    }
}
