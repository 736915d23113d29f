/*
 * Models the ApplicationRegistration item under ReqSetAccountMapNS as a tag marked
 * ContainElementArray with two MustElement attributes, ID and No. The class of the same name in
 * ReqSetApplicationNS has a different shape: it is MayElement and adds Name, Node and a
 * FunctionVersion. The namespace in a using directive therefore decides which shape a caller gets.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetAccountMapNS
{
    public class ApplicationRegistration
    {
        private DefineItem m_ThisItem = new DefineItem("ApplicationRegistration", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElementArray);
        private DefineItem m_ID = new DefineItem("ID", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        private DefineItem m_No = new DefineItem("No", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        public DefineItem No
        {
            set { m_No = value; }
            get { return m_No; }
        }
        #endregion
    }
}
