/*
 * Holds the element's own DefineItem and its Enable item, both null until assigned and stored
 * exactly as passed.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// One Enable switch for the searchable-PDF additional file name.
    /// </summary>
    public class SearchablePdfAdditionalFileName
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_Enable; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    /// <summary>
	    /// Enable is a DefineItem rather than a bool, and this class gives it no default or check.
	    /// </summary>
	    public DefineItem Enable
	    {
		    get { return m_Enable;  }
		    set { m_Enable = value;  }
	    }
    }
}
