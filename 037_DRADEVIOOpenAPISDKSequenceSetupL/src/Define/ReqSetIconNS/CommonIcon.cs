/*
 * Describes the CommonIcon element of the SetIcon request as one tag item plus nested
 * RegistrationType and Icon definitions. Each field is built in its initializer, so a new instance
 * holds no null member, and the properties swap those objects with no checks.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.RegistrationTypeNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS
{
    /// <summary>
    /// Optional CommonIcon element of the SetIcon request. It is built from the registration type
    /// and icon definitions of the common namespaces.
    /// </summary>
    public class CommonIcon
    {
        /// <summary>
        /// The tag is declared MayElement, while the No and ID attributes of this request's
        /// ApplicationRegistration are MustElement.
        /// </summary>
        private DefineItem m_ThisItem = new DefineItem("CommonIcon", DefineItem.ItemType.Tag, DefineItem.KDMSType.MayElement);
        /// <summary>
        /// Built up front, so callers can read RegistrationType and Icon straight away unless a
        /// setter stores null.
        /// </summary>
        private RegistrationType m_RegistrationType = new RegistrationType();
        private Icon m_Icon = new Icon();

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public RegistrationType RegistrationType
        {
            set { m_RegistrationType = value; }
            get { return m_RegistrationType; }
        }

        public Icon Icon
        {
            set { m_Icon = value; }
            get { return m_Icon; }
        }

        #endregion
    }
}
