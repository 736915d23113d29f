/*
 * Declares the LogVersion item as a MayElement tag with two attributes, Major and Minor, both
 * marked MustElement, so the Must marking on the attributes sits under an item that is itself only
 * May. The properties are unchecked get/set pairs over per-instance descriptors.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.LogVersionNS
{
    public class LogVersion
    {
        private DefineItem m_ThisItem = new DefineItem("LogVersion", DefineItem.ItemType.Tag, DefineItem.KDMSType.MayElement);
        private DefineItem m_Major = new DefineItem("Major", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        private DefineItem m_Minor = new DefineItem("Minor", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem Major
        {
            set { m_Major = value; }
            get { return m_Major; }
        }

        public DefineItem Minor
        {
            set { m_Minor = value; }
            get { return m_Minor; }
        }
        #endregion
    }
}
