/*
 * Holds the setting nodes for logging in from an authentication device: three DefineItem slots and
 * one nested AuthenticationDeviceInformation, all plain get/set properties with no constructor
 * logic. DetailSetting keeps one of these in its AuthenticationDeviceLoginInfo property.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationDeviceInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AuthenticationDeviceLoginInfoNS
{
    public class AuthenticationDeviceLoginInfo
    {        
        private DefineItem m_ThisItem; 
	    private DefineItem m_LoginFromAuthDevice; 
 	    private DefineItem m_AutoLogoutLoginControl; 
 	    /// <summary>
 	    /// Starts at its type's default until a caller assigns it, because nothing in this class
 	    /// builds it.
 	    /// </summary>
 	    private AuthenticationDeviceInformation m_AuthenticationDevice; 
 

	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public DefineItem LoginFromAuthDevice
	    {
		    get { return m_LoginFromAuthDevice;  }
		    set { m_LoginFromAuthDevice = value;  }
	    }
	    public DefineItem AutoLogoutLoginControl
	    {
		    get { return m_AutoLogoutLoginControl;  }
		    set { m_AutoLogoutLoginControl = value;  }
	    }
	    public AuthenticationDeviceInformation AuthenticationDevice
	    {
		    get { return m_AuthenticationDevice;  }
		    set { m_AuthenticationDevice = value;  }
	    }
    }
}
