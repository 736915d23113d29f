/*
 * Wraps one ApplicationRegistration definition under an OpenAPIApplication ContainElement tag.
 * Only CheckData is imported, so that type name resolves within ShortCutListNS or an enclosing
 * namespace, not to the ReqSetAccountMapNS or ReqSetApplicationNS classes of the same name.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS
{
    public class OpenAPIApplication
    {
        private DefineItem m_ThisItem = new DefineItem("OpenAPIApplication", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private ApplicationRegistration m_ApplicationRegistration = new ApplicationRegistration();

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public ApplicationRegistration ApplicationRegistration
        {
            set { m_ApplicationRegistration = value; }
            get { return m_ApplicationRegistration; }
        }
        #endregion
    }
}
