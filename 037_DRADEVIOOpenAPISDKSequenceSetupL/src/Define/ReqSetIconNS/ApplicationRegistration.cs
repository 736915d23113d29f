/*
 * Holds pre-built DefineItems for an ApplicationRegistration tag and its No and ID attributes, so
 * a fresh instance already carries all three with their names, item types and KDMS types.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.RegistrationTypeNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetIconNS
{
    public class ApplicationRegistration
    {
        /// <summary>
        /// The tag is built as MayElement while both attributes are MustElement; a setter can
        /// replace any of them, including with null.
        /// </summary>
        private DefineItem m_ThisItem = new DefineItem("ApplicationRegistration", DefineItem.ItemType.Tag, DefineItem.KDMSType.MayElement);
        private DefineItem m_No = new DefineItem("No", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        private DefineItem m_ID = new DefineItem("ID", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem No
        {
            set { m_No = value; }
            get { return m_No; }
        }

        public DefineItem ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }
        #endregion
    }
}
