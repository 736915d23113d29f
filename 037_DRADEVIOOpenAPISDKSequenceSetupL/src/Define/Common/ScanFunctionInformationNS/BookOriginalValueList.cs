/*
 * Pairs an ArraySize DefineItem with one Value DefineItem. Nothing here links the size item to a
 * count of values, because the class holds exactly one Value item, and every property starts out
 * null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class BookOriginalValueList
    {
        private DefineItem m_ThisItem;
        private DefineItem m_ArraySize;
        private DefineItem m_Value;

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem ArraySize
        {
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        public DefineItem Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
