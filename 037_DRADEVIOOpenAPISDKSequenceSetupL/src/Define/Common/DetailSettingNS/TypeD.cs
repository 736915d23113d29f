/*
 * Groups the detail settings for Type D: a DefineItem for the element itself plus three
 * sub-settings (OpenAPIProtocolSetting, ScanTypeDFunction and SearchablePdfAdditionalFileName).
 * Each sits in a private field behind a get/set property that has no logic. Nothing is created
 * when the object is built, so every member stays at its default until a caller assigns it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// Typeに応じた詳細設定
    /// For Type D
    /// </summary>
    public class TypeD
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //OpenAPIプロトコル設定
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;

        //TypeDの機能
        private ScanTypeDFunction m_ScanTypeDFunction;

        //SearchablePDFの追加ファイル名記載
        private SearchablePdfAdditionalFileName m_SearchablePdfAdditionalFileName;


        /// <summary>
        /// The constructor does nothing, so callers must fill each property before another part of
        /// the code reads it.
        /// </summary>
        public TypeD()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public OpenAPIProtocolSetting OpenAPIProtocolSetting
        {
            set { this.m_OpenAPIProtocolSetting = value; }
            get { return this.m_OpenAPIProtocolSetting; }
        }

        public ScanTypeDFunction ScanTypeDFunction
        {
            set { this.m_ScanTypeDFunction = value; }
            get { return this.m_ScanTypeDFunction; }
        }

        public SearchablePdfAdditionalFileName SearchablePdfAdditionalFileName
        {
            set { this.m_SearchablePdfAdditionalFileName = value; }
            get { return this.m_SearchablePdfAdditionalFileName; }
        }
    }
}
