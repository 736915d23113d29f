/*
 * Collects the definitions under one TypeS detail setting. It has an item for the setting itself
 * and a ListType item. It also has nested definitions for the scan setting, a TypeS scan function,
 * a custom setting list, a screen list, a single screen, the image transfer protocol setting and a
 * searchable PDF additional file name. Types come from the ScanSettingNS, ScreenNS and
 * ImageTransferProtocolSettingNS namespaces as well as this one. The class only stores and returns
 * what callers assign. No member depends on another, so they can be set in any order.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ImageTransferProtocolSettingNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// All nine members are independent fields behind pass-through properties. None is created in a
    /// constructor, so each starts at its default value.
    /// </summary>
    public class TypeS
    {
        /// <summary>
        /// 本アイテム定義情報
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// ScanSetting定義クラス
        /// </summary>
        private ScanSetting m_ScanSetting;

        /// <summary>
        /// ScanTypeSFunction定義クラス
        /// </summary>
        private ScanTypeSFunction m_ScanTypeSFunction;

        /// <summary>
        /// ListType定義クラス
        /// </summary>
        private DefineItem m_ListType;

        /// <summary>
        /// CustomSettingList定義クラス
        /// </summary>
        private CustomSettingList m_CustomSettingList;

        /// <summary>
        /// ScreenList定義クラス
        /// </summary>
        private ScreenList m_ScreenList;

        /// <summary>
        /// Screen定義クラス
        /// </summary>
        private Screen m_Screen;

        /// <summary>
        /// ImageTransferProtocolSetting定義クラス
        /// </summary>
        private ImageTransferProtocolSetting m_ImageTransferProtocolSetting;

        /// <summary>
        /// SearchablePdfAdditionalFileName定義クラス
        /// </summary>
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;

        #region プロパティ

        /// <summary>
        /// 本アイテム定義情報プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// ScanSetting定義プロパティ
        /// </summary>
        public ScanSetting ScanSetting
        {
            get { return m_ScanSetting; }
            set { m_ScanSetting = value; }
        }

        /// <summary>
        /// ScanTypeSFunction定義プロパティ
        /// </summary>
        public ScanTypeSFunction ScanTypeSFunction
        {
            get { return m_ScanTypeSFunction; }
            set { m_ScanTypeSFunction = value; }
        }

        /// <summary>
        /// ListType定義プロパティ
        /// </summary>
        public DefineItem ListType
        {
            // ListType is a plain DefineItem beside the list definitions. This class does not tie
            // its value to whether CustomSettingList or ScreenList is filled in.
            get { return m_ListType; }
            set { m_ListType = value; }
        }

        /// <summary>
        /// CustomSettingList定義プロパティ
        /// </summary>
        public CustomSettingList CustomSettingList
        {
            get { return m_CustomSettingList; }
            set { m_CustomSettingList = value; }
        }

        /// <summary>
        /// ScreenList定義プロパティ
        /// </summary>
        public ScreenList ScreenList
        {
            // ScreenList and Screen are kept as two separate members; setting one does not touch
            // the other.
            get { return m_ScreenList; }
            set { m_ScreenList = value; }
        }

        /// <summary>
        /// Screen定義プロパティ
        /// </summary>
        public Screen Screen
        {
            get { return m_Screen; }
            set { m_Screen = value; }
        }

        /// <summary>
        /// ImageTransferProtocolSetting定義プロパティ
        /// </summary>
        public ImageTransferProtocolSetting ImageTransferProtocolSetting
        {
            // The type comes from the ImageTransferProtocolSettingNS namespace imported above;
            // like the others, it is returned exactly as stored.
            get { return m_ImageTransferProtocolSetting; }
            set { m_ImageTransferProtocolSetting = value; }
        }

        /// <summary>
        /// SearchablePdfAdditionalFileName定義プロパティ
        /// </summary>
        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName
        {
            get { return m_SearchablePdfAdditionalFileName; }
            set { m_SearchablePdfAdditionalFileName = value; }
        }
        #endregion
    }
}
