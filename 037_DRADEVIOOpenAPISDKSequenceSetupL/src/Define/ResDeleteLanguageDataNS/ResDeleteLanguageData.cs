/*
 * Lays out the DeleteLanguageData response as a ContainElement tag holding a FunctionVersion
 * definition and a Result definition. The item name lacks the Res prefix of the class name, so the
 * class name alone does not give the tag string. Each instance builds its own children, and the
 * setters replace them without checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResDeleteLanguageDataNS
{
    public class ResDeleteLanguageData
    {
        private DefineItem m_ThisItem = new DefineItem("DeleteLanguageData", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private FunctionVersion m_FunctionVersion = new FunctionVersion();
        private Result m_Result = new Result();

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

        public Result Result
        {
            set { m_Result = value; }
            get { return m_Result; }
        }
        #endregion
    }
}
