/*
 * Holds a ThisItem node and a Type node, each a DefineItem that is stored and returned as given
 * with no check, so both read null until assigned.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS
{
    public class SecuritySetting
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_Type; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public DefineItem Type
	    {
		    get { return m_Type;  }
		    set { m_Type = value;  }
	    }
    }
}
