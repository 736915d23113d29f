/*
 * Carries one DefineItem per protocol name, fourteen in all from HttpServer to ThinPrint, plus the
 * ThisItem node. The SetCertificate converter lists ReqSetCertificate.ProtocolSetting among the
 * member paths it hands to CopyValue. All members are plain fields behind get/set properties with
 * no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using AppReqExtSetCertificate = DRADEVIO.OpenAPISDK.MessageSetup4_0Library.Define.AppReqExtSetCertificateNS.AppReqExtSetCertificate;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ReqSetCertificateNS
{
    public class ProtocolSetting
    {        
        /// <summary>
        /// ThisItem stands apart from the fourteen protocol entries, and every Define class in this
        /// document carries one alongside its children.
        /// </summary>
        private DefineItem m_ThisItem; 
	    /// <summary>
	    /// Every protocol field is a DefineItem, which is a reference type, so each starts null and
	    /// stays null for any protocol the caller never sets.
	    /// </summary>
	    private DefineItem m_HttpServer; 
 	    private DefineItem m_EmailSend; 
 	    private DefineItem m_EmailReception; 
 	    private DefineItem m_TcpSocket; 
 	    private DefineItem m_Ldap; 
 	    private DefineItem m_WebDAVClient; 
 	    private DefineItem m_OpenAPI; 
 	    private DefineItem m_BMLinkS; 
 	    private DefineItem m_WebService; 
 	    private DefineItem m_Ipsec; 
 	    private DefineItem m_RemotePanel; 
 	    private DefineItem m_IEEE802; 
 	    private DefineItem m_Smime; 
 	    private DefineItem m_ThinPrint; 
 

	    /// <summary>
	    /// Getters return the stored reference rather than a copy, and setters accept null and
	    /// overwrite without comparing to the old value.
	    /// </summary>
	    public DefineItem ThisItem
	    {
		    get { return m_ThisItem;  }
		    set { m_ThisItem = value;  }
	    }
	    public DefineItem HttpServer
	    {
		    get { return m_HttpServer;  }
		    set { m_HttpServer = value;  }
	    }
	    public DefineItem EmailSend
	    {
		    get { return m_EmailSend;  }
		    set { m_EmailSend = value;  }
	    }
	    public DefineItem EmailReception
	    {
		    get { return m_EmailReception;  }
		    set { m_EmailReception = value;  }
	    }
	    public DefineItem TcpSocket
	    {
		    get { return m_TcpSocket;  }
		    set { m_TcpSocket = value;  }
	    }
	    public DefineItem Ldap
	    {
		    get { return m_Ldap;  }
		    set { m_Ldap = value;  }
	    }
	    public DefineItem WebDAVClient
	    {
		    get { return m_WebDAVClient;  }
		    set { m_WebDAVClient = value;  }
	    }
	    public DefineItem OpenAPI
	    {
		    get { return m_OpenAPI;  }
		    set { m_OpenAPI = value;  }
	    }
	    public DefineItem BMLinkS
	    {
		    get { return m_BMLinkS;  }
		    set { m_BMLinkS = value;  }
	    }
	    public DefineItem WebService
	    {
		    get { return m_WebService;  }
		    set { m_WebService = value;  }
	    }
	    public DefineItem Ipsec
	    {
		    get { return m_Ipsec;  }
		    set { m_Ipsec = value;  }
	    }
	    public DefineItem RemotePanel
	    {
		    get { return m_RemotePanel;  }
		    set { m_RemotePanel = value;  }
	    }
	    public DefineItem IEEE802
	    {
		    get { return m_IEEE802;  }
		    set { m_IEEE802 = value;  }
	    }
	    public DefineItem Smime
	    {
		    get { return m_Smime;  }
		    set { m_Smime = value;  }
	    }
	    public DefineItem ThinPrint
	    {
		    get { return m_ThinPrint;  }
		    set { m_ThinPrint = value;  }
	    }
    }
} 
