/*
 * A plain data holder with three settable properties, ThisItem, ArraySize and Selection. Each is
 * backed by its own field and is read or written with no checks or conversion. The empty
 * constructor leaves all three at their default values.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetLanguageDataNS
{
    public class SelectionList
    {
        DefineItem m_ThisItem;
        DefineItem m_ArraySize;
        Selection m_Selection;

        public SelectionList()
        {
           
        }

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

        public Selection Selection
        {
            get { return m_Selection; }
            set { m_Selection = value; }
        }
    }
}
