/*
 * Holds five DefineItems: the element itself plus DataReceiveStart, DataReceiveEnd, StartPrint and
 * JobComplete. None has an initialiser, so each is null until set. The getters and setters only
 * read and store the field, with no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class PullPrintEventSetting
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_DataReceiveStart; 
 	    private DefineItem m_DataReceiveEnd; 
 	    private DefineItem m_StartPrint; 
 	    private DefineItem m_JobComplete; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public DefineItem DataReceiveStart
	    {
		    get { return m_DataReceiveStart;  }
		    set { m_DataReceiveStart = value;  }
	    }
	    public DefineItem DataReceiveEnd
	    {
		    get { return m_DataReceiveEnd;  }
		    set { m_DataReceiveEnd = value;  }
	    }
	    public DefineItem StartPrint
	    {
		    get { return m_StartPrint;  }
		    set { m_StartPrint = value;  }
	    }
	    public DefineItem JobComplete
	    {
		    get { return m_JobComplete;  }
		    set { m_JobComplete = value;  }
	    }
    }
}
