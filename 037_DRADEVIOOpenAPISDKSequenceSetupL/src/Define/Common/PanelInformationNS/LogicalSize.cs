/*
 * Describes a logical size as three DefineItems: one for the node itself and one each for the x
 * and y extents. The constructor sets nothing, and each property reads or writes its field
 * directly, so X and Y can be set independently and either may be left null.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PanelInformationNS
{
    public class LogicalSize
    {
        //this
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

        //サイズ(x座標)
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_X;

        //サイズ(y座標)
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Y;


        public LogicalSize()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem X
        {
            set { this.m_X = value; }
            get { return this.m_X; }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Y
        {
            set { this.m_Y = value; }
            get { return this.m_Y; }
        }
    }
}
