/*
 * Holds the definition items for a CancelButton element: the element itself as a Tag item, an
 * Entry data value and an ID attribute. All three are given their names and types in field
 * initialisers. ID is the one built as ItemType.Attribute, while Entry is a DataValue; both are
 * marked MustElement.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class CancelButton
    {
        private DefineItem m_ThisItem = new DefineItem("CancelButton", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private DefineItem m_Entry = new DefineItem("Entry", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MustElement);
        private DefineItem m_ID = new DefineItem("ID", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem Entry
        {
            set { m_Entry = value; }
            get { return m_Entry; }
        }

        public DefineItem ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }
        #endregion
    }
}
