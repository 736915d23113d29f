/*
 * Nests four browser sub-settings (favorites, homepage, display and basic) under a ThisItem node.
 * The object only carries references that its caller builds and assigns.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.WebBrowserSettingNS
{
    public class WebBrowserSetting
    {        
        private DefineItem m_ThisItem; 
	    /// <summary>
	    /// These sub-setting fields start at their type defaults, so reading a property before a
	    /// caller assigns it yields that default rather than a built object.
	    /// </summary>
	    private BrowserFavoriteSetting m_BrowserFavoriteSetting; 
 	    private BrowserHomepageSetting m_BrowserHomepageSetting; 
 	    private BrowserDisplaySetting m_BrowserDisplaySetting; 
 	    private BrowserBasicSetting m_BrowserBasicSetting; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public BrowserFavoriteSetting BrowserFavoriteSetting
	    {
		    get { return m_BrowserFavoriteSetting;  }
		    set { m_BrowserFavoriteSetting = value;  }
	    }
	    /// <summary>
	    /// Each setter replaces the sub-setting whole, with no merge with the previous value.
	    /// </summary>
	    public BrowserHomepageSetting BrowserHomepageSetting
	    {
		    get { return m_BrowserHomepageSetting;  }
		    set { m_BrowserHomepageSetting = value;  }
	    }
	    public BrowserDisplaySetting BrowserDisplaySetting
	    {
		    get { return m_BrowserDisplaySetting;  }
		    set { m_BrowserDisplaySetting = value;  }
	    }
	    public BrowserBasicSetting BrowserBasicSetting
	    {
		    get { return m_BrowserBasicSetting;  }
		    set { m_BrowserBasicSetting = value;  }
	    }
    }
}
