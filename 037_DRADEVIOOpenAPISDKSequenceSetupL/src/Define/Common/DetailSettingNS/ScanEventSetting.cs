/*
 * Groups seven DefineItem nodes for scan events, PreviewSetting through JobComplete, beside the
 * ThisItem node that every Define class here carries. No constructor or logic runs, so each field
 * starts null and each property stores and hands back the given reference unchanged.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class ScanEventSetting
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_PreviewSetting; 
 	    private DefineItem m_ScanStart; 
 	    private DefineItem m_ScanTemporaryStop; 
 	    private DefineItem m_ScanComplete; 
 	    private DefineItem m_SendStart; 
 	    private DefineItem m_JobComplete; 
 

	    /// <summary>
	    /// Setters do not check their value, so a null here looks the same as a property that was
	    /// never set, and readers must null-check.
	    /// </summary>
	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public DefineItem PreviewSetting
	    {
		    get { return m_PreviewSetting;  }
		    set { m_PreviewSetting = value;  }
	    }
	    public DefineItem ScanStart
	    {
		    get { return m_ScanStart;  }
		    set { m_ScanStart = value;  }
	    }
	    public DefineItem ScanTemporaryStop
	    {
		    get { return m_ScanTemporaryStop;  }
		    set { m_ScanTemporaryStop = value;  }
	    }
	    public DefineItem ScanComplete
	    {
		    get { return m_ScanComplete;  }
		    set { m_ScanComplete = value;  }
	    }
	    public DefineItem SendStart
	    {
		    get { return m_SendStart;  }
		    set { m_SendStart = value;  }
	    }
	    public DefineItem JobComplete
	    {
		    get { return m_JobComplete;  }
		    set { m_JobComplete = value;  }
	    }
    }
}
