/*
 * A plain data holder with two DefineItem properties, ThisItem and No, each backed by a field and
 * passed through with no checks; the empty constructor leaves both at their defaults.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetApplicationNS
{
    public class ApplicationRegistration 
    {
        DefineItem m_ThisItem;
        DefineItem m_No;

        public ApplicationRegistration ()
        {
           
        }

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
