/*
 * Holds the definition items for a StatusBarSetting element: the element itself as a Tag with
 * ContainElement, and Type as an Attribute marked MustElement. BrowserInfo and BrowserLauncher
 * each create one of these in their field initialisers.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class StatusBarSetting
    {
        private DefineItem m_ThisItem = new DefineItem("StatusBarSetting", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private DefineItem m_Type = new DefineItem("Type", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem Type
        {
            set { m_Type = value; }
            get { return m_Type; }
        }
        #endregion
    }
}
