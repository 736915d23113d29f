/*
 * Holds the definitions for a mixed-original list: its own DefineItem, an ArraySize item and a
 * single MixedOriginal item. All are DefineItem objects that start as null and pass straight
 * through their properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class MixedOriginalList
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_ArraySize; 
 	    private DefineItem m_MixedOriginal; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public DefineItem ArraySize
	    {
		    get { return m_ArraySize;  }
		    set { m_ArraySize = value;  }
	    }
	    public DefineItem MixedOriginal
	    {
		    get { return m_MixedOriginal;  }
		    set { m_MixedOriginal = value;  }
	    }
    }
}
