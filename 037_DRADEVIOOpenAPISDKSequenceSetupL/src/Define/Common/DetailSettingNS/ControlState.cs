/*
 * Groups the element's own DefineItem with a nested AuthenticationDevice and a State. All three
 * fields start null and the constructor sets nothing, so callers must assign them before use. Once
 * an AuthenticationDevice is assigned, its five DefineItems are already filled by its own field
 * initialisers.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// Type C利用時のアプリケーション起動情報(「制御可能な状態」)
    /// </summary>
    public class ControlState
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //認証デバイス
        private AuthenticationDevice m_AuthenticationDevice;

        //制御可能状態
        private State m_State;


        public ControlState()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public AuthenticationDevice AuthenticationDevice
        {
            set { this.m_AuthenticationDevice = value; }
            get { return this.m_AuthenticationDevice; }
        }

        public State State
        {
            set { this.m_State = value; }
            get { return this.m_State; }
        }
    }
}
