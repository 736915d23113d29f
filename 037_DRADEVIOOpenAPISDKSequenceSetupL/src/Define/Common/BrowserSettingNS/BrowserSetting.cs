/*
 * Holds two DefineItem nodes, ThisItem and LocalAccess. Both start null, and the properties store
 * and return whatever reference they are given, null included.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.BrowserSettingNS
{
    public class BrowserSetting
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_LocalAccess; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public DefineItem LocalAccess
	    {
		    get { return m_LocalAccess;  }
		    set { m_LocalAccess = value;  }
	    }
    }
}
