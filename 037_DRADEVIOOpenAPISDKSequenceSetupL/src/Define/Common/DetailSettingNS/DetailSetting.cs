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
	    public DefineItem Enable
	    {
		    get { return m_Enable;  }
		    set { m_Enable = value;  }
	    }
    }
    /// <summary>
    /// One item per scan event: preview, scan start, temporary stop, scan completion, send start
    /// and job completion. The properties are independent, so setting one never changes another.
    /// </summary>
    public class ScanEventSetting
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_PreviewSetting; 
 	    private DefineItem m_ScanStart; 
 	    private DefineItem m_ScanTemporaryStop; 
 	    private DefineItem m_ScanComplete; 
 	    private DefineItem m_SendStart; 
 	    private DefineItem m_JobComplete; 
 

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
    /// <summary>
    /// Pull-print counterpart, with items for data receive start and end, print start and job
    /// completion.
    /// </summary>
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
