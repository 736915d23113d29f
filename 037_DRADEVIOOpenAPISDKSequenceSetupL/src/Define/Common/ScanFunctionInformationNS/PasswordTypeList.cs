/*
 * Holds an ArraySize DefineItem and one PasswordType DefineItem beside the node's own item.
 * Nothing enforces a relation between the two, and each property starts out null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class PasswordTypeList
    {
        private DefineItem m_ThisItem;
        private DefineItem m_ArraySize;
        private DefineItem m_PasswordType;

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

        public DefineItem PasswordType
        {
            get { return m_PasswordType; }
            set { m_PasswordType = value; }
        }
    }
}
