/*
 * Models the GetApplicationList request as a ContainElement tag plus one FunctionVersion
 * definition. The tag name drops the Req prefix of the class name, so the class name and the item
 * name cannot stand in for each other. The setters replace either part without checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqGetApplicationListNS
{
    public class ReqGetApplicationList
    {
        private DefineItem m_ThisItem = new DefineItem("GetApplicationList", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private FunctionVersion m_FunctionVersion = new FunctionVersion();

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public FunctionVersion FunctionVersion
        {
            set { m_FunctionVersion = value; }
            get { return m_FunctionVersion; }
        }
        #endregion
    }
}
