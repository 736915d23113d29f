/*
 * Holds the DefineItem for a ScanFaxFunction element and its Type attribute, both built in the
 * field initializers, so a new instance never reads null unless a caller assigns null.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS
{
    public class ScanFaxFunction
    {
        private DefineItem m_ThisItem = new DefineItem("ScanFaxFunction", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private DefineItem m_Type = new DefineItem("Type", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            // Setting replaces the pre-built item outright; nothing keeps the one made in the
            // initializer.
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
