/*
 * Models the Capability item as a small tree of descriptors: a DefineItem for the item itself,
 * built with ItemType.Tag and KDMSType.ContainElementArray, a Color DataValue marked MayElement,
 * and a nested MediaInfoList object. Each instance builds its own descriptors in field
 * initializers, and the properties swap them without checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MediaInfoListNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CapabilityNS
{
    public class Capability
    {
        private DefineItem m_ThisItem = new DefineItem("Capability", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElementArray);
        private DefineItem m_Color = new DefineItem("Color", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MayElement);
        private MediaInfoList m_MediaInfoList = new MediaInfoList();

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem Color
        {
            set { m_Color = value; }
            get { return m_Color; }
        }

        public MediaInfoList MediaInfoList
        {
            set { m_MediaInfoList = value; }
            get { return m_MediaInfoList; }
        }
        #endregion
    }
}
