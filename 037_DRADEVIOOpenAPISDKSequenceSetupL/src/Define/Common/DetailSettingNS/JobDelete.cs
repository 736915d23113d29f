/*
 * Holds the definition items for a JobDelete element: the element itself as a Tag with
 * ContainElement, plus DeleteType and DeleteTime as Attribute items marked MustElement. The items
 * are created with their names in field initialisers, so every instance starts fully described and
 * the setters only replace them.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class JobDelete
    {
        private DefineItem m_ThisItem = new DefineItem("JobDelete", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private DefineItem m_DeleteType = new DefineItem("DeleteType", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        private DefineItem m_DeleteTime = new DefineItem("DeleteTime", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem DeleteType
        {
            set { m_DeleteType = value; }
            get { return m_DeleteType; }
        }

        public DefineItem DeleteTime
        {
            set { m_DeleteTime = value; }
            get { return m_DeleteTime; }
        }
        #endregion
    }
}
