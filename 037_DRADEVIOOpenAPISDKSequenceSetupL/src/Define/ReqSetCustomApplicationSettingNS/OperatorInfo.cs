/*
 * Holds the OperatorInfo item as a MayElement tag with one AuthKey attribute, also MayElement, so
 * both the item and its only attribute carry the May marking. Each instance builds its own two
 * descriptors, and the properties replace them without checks.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCustomApplicationSettingNS
{
    public class OperatorInfo
    {
        private DefineItem m_ThisItem = new DefineItem("OperatorInfo", DefineItem.ItemType.Tag, DefineItem.KDMSType.MayElement);
        private DefineItem m_AuthKey = new DefineItem("AuthKey", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MayElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem AuthKey
        {
            set { m_AuthKey = value; }
            get { return m_AuthKey; }
        }
        #endregion
    }
}
