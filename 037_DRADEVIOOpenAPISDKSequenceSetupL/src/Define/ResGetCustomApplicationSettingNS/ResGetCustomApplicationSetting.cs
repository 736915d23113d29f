/*
 * Models the GetCustomApplicationSetting response as a ContainElement tag with a MustElement Kind
 * attribute, one AppButton definition and one ApplicationGroupingSettingList definition. Unlike
 * ResDeleteLanguageData and ResGetCustomControl, it declares no FunctionVersion or Result child.
 * All four parts are created for each instance and can be swapped through unchecked setters.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ApplicationGroupingSettingListNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomApplicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetCustomApplicationSettingNS
{
    public class ResGetCustomApplicationSetting
    {
        private DefineItem m_ThisItem = new DefineItem("GetCustomApplicationSetting", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        /// <summary>
        /// Kind is the only child given directly as a DefineItem. The other two children are whole
        /// definition objects with their own descriptors.
        /// </summary>
        private DefineItem m_Kind = new DefineItem("Kind", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        private AppButton m_AppButton = new AppButton();
        private ApplicationGroupingSettingList m_ApplicationGroupingSettingList = new ApplicationGroupingSettingList();

        #region プロパティ
        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem Kind
        {
            set { m_Kind = value; }
            get { return m_Kind; }
        }

        public AppButton AppButton
        {
            set { m_AppButton = value; }
            get { return m_AppButton; }
        }

        public ApplicationGroupingSettingList ApplicationGroupingSettingList
        {
            set { m_ApplicationGroupingSettingList = value; }
            get { return m_ApplicationGroupingSettingList; }
        }

        #endregion
    }
}
