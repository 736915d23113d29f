/*
 * Lays out the FaxSetting item as a ContainElement tag with two DataValue children, PollingSendBox
 * and BulletinBoardBox, both marked MayElement. Each instance owns fresh descriptors from its
 * field initializers, and the setters replace them without null checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FaxSettingNS
{
    public class FaxSetting
    {
        private DefineItem m_ThisItem = new DefineItem("FaxSetting", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        /// <summary>
        /// Both children share the same ItemType and KDMSType, so only their item names tell them
        /// apart.
        /// </summary>
        private DefineItem m_PollingSendBox = new DefineItem("PollingSendBox", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MayElement);
        private DefineItem m_BulletinBoardBox = new DefineItem("BulletinBoardBox", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MayElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem PollingSendBox
        {
            set { m_PollingSendBox = value; }
            get { return m_PollingSendBox; }
        }

        public DefineItem BulletinBoardBox
        {
            set { m_BulletinBoardBox = value; }
            get { return m_BulletinBoardBox; }
        }
        #endregion
    }
}
