/*
 * Carries a ColorLimitation item next to ThisItem, exposed through plain properties over private
 * fields and left unset by the empty constructor. ColorLimitation is stored as given, with no
 * check on its content here.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintWithoutAuthSettingNS
{
    using CheckData = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
    using CommonLibrary = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common;
    using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

    public class PrintWithoutAuthDetail
{
 private CheckData.DefineItem m_ThisItem;
 private CheckData.DefineItem m_ColorLimitation;
        public PrintWithoutAuthDetail(){
        }

        public CheckData.DefineItem ThisItem
        {
            get
            {
                return this.m_ThisItem;
            }
            set
            {
                this.m_ThisItem = value;
            }
        }

        public CheckData.DefineItem ColorLimitation
        {
            get
            {
                return this.m_ColorLimitation;
            }
            set
            {
                this.m_ColorLimitation = value;
            }
        }
    }
}
