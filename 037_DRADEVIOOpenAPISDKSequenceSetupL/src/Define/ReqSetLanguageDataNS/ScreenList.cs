/*
 * Models the ScreenList item as a MayElement tag with an optional arraySize attribute and one
 * nested ScreenListScreen definition object. It has the same shape as LinkButtonList: a size
 * attribute beside a single child definition, not a collection of them.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetLanguageDataNS
{
    public class ScreenList
    {
        private DefineItem m_ThisItem = new DefineItem("ScreenList", DefineItem.ItemType.Tag, DefineItem.KDMSType.MayElement);
        /// <summary>
        /// The item name is "arraySize" with a lower-case a, not the property name ArraySize.
        /// </summary>
        private DefineItem m_ArraySize = new DefineItem("arraySize", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MayElement);
        private ScreenListScreen m_ScreenListScreen = new ScreenListScreen();

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem ArraySize
        {
            set { m_ArraySize = value; }
            get { return m_ArraySize; }
        }

        public ScreenListScreen ScreenListScreen
        {
            set { m_ScreenListScreen = value; }
            get { return m_ScreenListScreen; }
        }

        #endregion
    }
}
