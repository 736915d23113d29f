/*
 * Models the LinkButtonList item as a MayElement tag with an optional arraySize attribute and one
 * nested LinkButton definition object. The class holds a single LinkButton, not a collection.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LinkButtonNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS
{
    public class LinkButtonList
    {
        private DefineItem m_ThisItem = new DefineItem("LinkButtonList", DefineItem.ItemType.Tag, DefineItem.KDMSType.MayElement);
        /// <summary>
        /// The item name is "arraySize" with a lower-case a, unlike the property ArraySize. The
        /// string passed to DefineItem, not the property name, is what this descriptor carries.
        /// </summary>
        private DefineItem m_ArraySize = new DefineItem("arraySize", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MayElement);
        private LinkButton m_LinkButton = new LinkButton();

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

        public LinkButton LinkButton
        {
            set { m_LinkButton = value; }
            get { return m_LinkButton; }
        }
        #endregion
    }
}
