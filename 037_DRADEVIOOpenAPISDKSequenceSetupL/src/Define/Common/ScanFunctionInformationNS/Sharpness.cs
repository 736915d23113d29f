/*
 * Holds the definition of a sharpness element and of its value as two DefineItem fields. Both
 * start as null and pass straight through their properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class Sharpness
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_Value; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public DefineItem Value
	    {
		    get { return m_Value;  }
		    set { m_Value = value;  }
	    }
    }
}
