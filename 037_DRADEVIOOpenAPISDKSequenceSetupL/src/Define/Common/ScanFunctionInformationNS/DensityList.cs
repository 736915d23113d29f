/*
 * Describes the density list as the node's own DefineItem, a list size DefineItem and one Density
 * DefineItem. Unlike the other classes in this namespace, all three use the DefineItem type from
 * MessageSetup4_0Library.CheckData rather than SequenceSetupLibrary.CheckData, so values assigned
 * here must be of that type. Properties only store and return references.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class DensityList
    {
        //this
        private DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData.DefineItem m_ThisItem;

        //Densityリストサイズ
        private DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData.DefineItem m_ArraySize;

        //Density
        private DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData.DefineItem m_Density;


        public DensityList()
        {
        }

        /*------------Property------------*/
        public DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData.DefineItem ThisItem
        {
            set { this.m_ThisItem = value; }
            get { return this.m_ThisItem; }
        }

        public DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData.DefineItem ArraySize
        {
            set { this.m_ArraySize = value; }
            get { return this.m_ArraySize; }
        }

        public DRADEVIO.OpenAPISDK.MessageSetup4_0Library.CheckData.DefineItem Density
        {
            set { this.m_Density = value; }
            get { return this.m_Density; }
        }
    }
}
