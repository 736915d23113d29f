/*
 * Holds the definitions for a signature list: its own DefineItem, an EnableList and a
 * SignatureTypeList. It has no ArraySize member, and all three fields stay unset until assigned
 * through the plain get/set properties.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    public class SignatureList
    {        
        private DefineItem m_ThisItem; 
	    private EnableList m_EnableList; 
 	    private SignatureTypeList m_SignatureTypeList; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public EnableList EnableList
	    {
		    get { return m_EnableList;  }
		    set { m_EnableList = value;  }
	    }
	    public SignatureTypeList SignatureTypeList
	    {
		    get { return m_SignatureTypeList;  }
		    set { m_SignatureTypeList = value;  }
	    }
    }
}
