/*
 * Declares the ApplicationRegistration item under ReqSetApplicationNS as a MayElement tag with
 * four MustElement attributes, Name, ID, Node and No, plus a nested FunctionVersion definition. It
 * shares its short name with the ReqSetAccountMapNS class, which is marked ContainElementArray and
 * has only ID and No, so the two are not interchangeable.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetApplicationNS
{
    public class ApplicationRegistration
    {
        private DefineItem m_ThisItem = new DefineItem("ApplicationRegistration", DefineItem.ItemType.Tag, DefineItem.KDMSType.MayElement);
        private DefineItem m_Name = new DefineItem("Name", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        private DefineItem m_ID = new DefineItem("ID", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        /// <summary>
        /// Node and No are separate attributes with the same ItemType and KDMSType. Only the string
        /// passed to each DefineItem tells them apart.
        /// </summary>
        private DefineItem m_Node = new DefineItem("Node", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        private DefineItem m_No = new DefineItem("No", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        /// <summary>
        /// FunctionVersion is a definition object built for each instance, so each registration
        /// holds its own, reached as registration.FunctionVersion.
        /// </summary>
        private FunctionVersion m_FunctionVersion = new FunctionVersion();

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem Name
        {
            set { m_Name = value; }
            get { return m_Name; }
        }

        public DefineItem ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }

        public DefineItem Node
        {
            set { m_Node = value; }
            get { return m_Node; }
        }

        public DefineItem No
        {
            set { m_No = value; }
            get { return m_No; }
        }

        public FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }
        #endregion
    }
}
