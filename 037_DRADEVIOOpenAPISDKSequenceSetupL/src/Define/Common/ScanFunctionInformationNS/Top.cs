/*
 * Holds the definitions for a top element: its own DefineItem plus MIN and MAX items. All three
 * are null until assigned, and nothing here checks how MIN relates to MAX.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class Top
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_MIN; 
 	    private DefineItem m_MAX; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public DefineItem MIN
	    {
		    get { return m_MIN;  }
		    set { m_MIN = value;  }
	    }
	    public DefineItem MAX
	    {
		    get { return m_MAX;  }
		    set { m_MAX = value;  }
	    }
    }
}
