/*
 * Holds a remote-setup request made of nineteen optional parts: a function version, operator info
 * and seventeen setting groups such as TCP socket, LDAP, WebDAV, HTTP, FTP, certificate and
 * device, print authentication, sound, time, power save and preview. Each part is its own object
 * that starts null and stays null until a caller assigns it through its property, so a null part
 * means that group is absent from the request. Clone and Equals visit all nineteen fields in one
 * fixed order, copying each non-null part through its own Clone and comparing each through its own
 * Equals, while XML conversion is passed to DataModelsBase<T>.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.TcpSocketSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.LdapSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.WebDAVSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertDeviceSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PrintWithoutAuthSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.OpenAPISettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.IWSSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PowerSaveSettingNS;
using DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.PreviewSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS
{
	/// <summary>
	/// 遠隔設定情報保存
	/// </summary>
	public class AppReqExtSetRemoteSetup : DataModelsBase<AppReqExtSetRemoteSetup>
	{
		/// <summary>
		/// 機能バージョン情報クラス
		/// </summary>
		private FunctionVersion m_FunctionVersion;
		/// <summary>
		/// オペレーター認証情報クラス
		/// </summary>
		private OperatorInfo m_OperatorInfo;
		/// <summary>
		/// 設定情報クラス(通信相手認証情報)
		/// </summary>
		private TcpSocketSetting m_TcpSocketSetting;
		/// <summary>
		/// 設定情報クラス(LDAP設定)
		/// </summary>
		private LdapSetting m_LdapSetting;
		/// <summary>
		/// 設定情報クラス(WebDAV設定)
		/// </summary>
		private WebDAVSetting m_WebDAVSetting;
		/// <summary>
		/// 設定情報クラス(HTTP設定)
		/// </summary>
		private HttpSetting m_HttpSetting;
		/// <summary>
		/// 設定情報クラス(FTP設定)
		/// </summary>
		private FtpSetting m_FtpSetting;
		/// <summary>
		/// 設定情報クラス(証明書ならびにデバイス設定)
		/// </summary>
		private CertDeviceSetting m_CertDeviceSetting;
		/// <summary>
		/// プリント認証設定のデータ
		/// </summary>
		private AuthenticationPrintSetting m_AuthenticationPrintSetting;
		/// <summary>
		/// 認証なしでのプリントの有効／無効設定のデータ
		/// </summary>
		private PrintWithoutAuthSetting m_PrintWithoutAuthSetting;
		/// <summary>
		/// パブリックユーザー機能制限の設定
		/// </summary>
		private FunctionLimitation m_PublicUserFunctionLimitationSetting;
		/// <summary>
		/// サウンド設定情報
		/// </summary>
		private SoundSetting m_SoundSetting;
		/// <summary>
		/// 設定情報クラス(OpenAPI設定)
		/// </summary>
		private OpenAPISetting m_OpenAPISetting;
		/// <summary>
		/// 設定情報クラス(時刻設定)
		/// </summary>
		private DateTimeSetting m_DateTimeSetting;
		/// <summary>
		/// 設定情報クラス(システム自動リセット設定)
		/// </summary>
		private SystemAutoResetSetting m_SystemAutoResetSetting;
		/// <summary>
		/// 設定情報クラス(画像ログ転送設定)
		/// </summary>
		private ImageLogTransferSetting m_ImageLogTransferSetting;
		/// <summary>
		/// 拡張子Web登録情報クラス(IWS)
		/// </summary>
		private IWSSetting m_IWSSetting;
		/// <summary>
		/// パワーセーブ設定情報クラス
		/// </summary>
		private PowerSaveSetting m_PowerSaveSetting;
		/// <summary>
		/// プレビュー許可設定情報クラス
		/// </summary>
		private PreviewSetting m_PreviewSetting;

		/// <summary>
		/// AppReqExtSetRemoteSetupクラスのコンストラクター
		/// </summary>
		public AppReqExtSetRemoteSetup()
		{
			// Every part is set to null explicitly, the same as the field default; a part added to
			// the class must also be listed in Clone, in Equals and as a property, or copies and
			// comparisons will skip it without any error.
			m_FunctionVersion = null;
			m_OperatorInfo = null;
			m_TcpSocketSetting = null;
			m_LdapSetting = null;
			m_WebDAVSetting = null;
			m_HttpSetting = null;
			m_FtpSetting = null;
			m_CertDeviceSetting = null;
			m_AuthenticationPrintSetting = null;
			m_PrintWithoutAuthSetting = null;
			m_PublicUserFunctionLimitationSetting = null;
			m_SoundSetting = null;
			m_OpenAPISetting = null;
			m_DateTimeSetting = null;
			m_SystemAutoResetSetting = null;
			m_ImageLogTransferSetting = null;
			m_IWSSetting = null;
			m_PowerSaveSetting = null;
			m_PreviewSetting = null;
		}

		/// <summary>
		/// XMLのシリアライズ
		/// 
		/// <returns>成功すればXML、失敗すればnull</returns>
		/// </summary>	
		public string XmlSerialize()
		{
			// Delegates to DataModelsBase<T>; nothing here checks, filters or orders the parts
			// before the call.
			return base.XmlSerialize();
		}

		/// <summary>
		/// XMLのデシリアライズ
		/// 
		/// <returns>成功すればAppReqExtSetRemoteSetupオブジェクト、失敗すればnull</returns>
		/// </summary>		
		public AppReqExtSetRemoteSetup XmlDeserialize(string s)
		{
			// Passes the XML text s to DataModelsBase<T> and returns its result unchanged, with no
			// checks of its own.
			return base.XmlDeserialize(s);
		}

		/// <summary>
		/// クローンの作成
		/// 
		/// <returns>成功すればAppReqExtSetRemoteSetupオブジェクト、失敗すればnull</returns>
		/// </summary>	
		public AppReqExtSetRemoteSetup Clone()
		{
			// Starts from a fresh instance whose parts are all null, so any part that is null here
			// needs no step and stays null in the copy.
			AppReqExtSetRemoteSetup newObj = new AppReqExtSetRemoteSetup();
			// Null parts are skipped rather than cloned, since calling Clone on a null reference
			// would throw NullReferenceException.
			if (m_FunctionVersion != null)
			{
				// Each non-null part is copied by its own Clone, so the copy does not share nested
				// setting objects with this instance; how deep each of those copies goes depends
				// on that part's Clone.
				newObj.FunctionVersion = m_FunctionVersion.Clone();
			}
			if (m_OperatorInfo != null)
			{
				newObj.OperatorInfo = m_OperatorInfo.Clone();
			}
			if (m_TcpSocketSetting != null)
			{
				newObj.TcpSocketSetting = m_TcpSocketSetting.Clone();
			}
			if (m_LdapSetting != null)
			{
				newObj.LdapSetting = m_LdapSetting.Clone();
			}
			if (m_WebDAVSetting != null)
			{
				newObj.WebDAVSetting = m_WebDAVSetting.Clone();
			}
			if (m_HttpSetting != null)
			{
				// HTTP and FTP settings are separate parts, each cloned only if set, so a request
				// can carry one without the other.
				newObj.HttpSetting = m_HttpSetting.Clone();
			}
			if (m_FtpSetting != null)
			{
				newObj.FtpSetting = m_FtpSetting.Clone();
			}
			if (m_CertDeviceSetting != null)
			{
				newObj.CertDeviceSetting = m_CertDeviceSetting.Clone();
			}
			if ( m_AuthenticationPrintSetting != null )
			{
				// Print authentication and print without authentication are two independent parts;
				// either may be set alone, and each is copied only when present.
				newObj.AuthenticationPrintSetting = m_AuthenticationPrintSetting.Clone();
			}
			if ( m_PrintWithoutAuthSetting != null )
			{
				newObj.PrintWithoutAuthSetting = m_PrintWithoutAuthSetting.Clone();
			}
			if (m_PublicUserFunctionLimitationSetting != null)
			{
				// The property is named PublicUserFunctionLimitationSetting but its type is
				// FunctionLimitation, so the copy comes from FunctionLimitation.Clone.
				newObj.PublicUserFunctionLimitationSetting = m_PublicUserFunctionLimitationSetting.Clone();
			}
			if (m_SoundSetting != null)
			{
				newObj.SoundSetting = m_SoundSetting.Clone();
			}
			if (m_OpenAPISetting != null)
			{
				newObj.OpenAPISetting = m_OpenAPISetting.Clone();
			}
			if (m_DateTimeSetting != null)
			{
				newObj.DateTimeSetting = m_DateTimeSetting.Clone();
			}
			if (m_SystemAutoResetSetting != null)
			{
				newObj.SystemAutoResetSetting = m_SystemAutoResetSetting.Clone();
			}
			if ( m_ImageLogTransferSetting != null )
			{
				newObj.ImageLogTransferSetting = m_ImageLogTransferSetting.Clone();
			}
			if ( m_IWSSetting != null )
			{
				newObj.IWSSetting = m_IWSSetting.Clone();
			}
			if ( m_PowerSaveSetting != null )
			{
				newObj.PowerSaveSetting = m_PowerSaveSetting.Clone();
			}
			if ( m_PreviewSetting != null )
			{
				// Last of the nineteen parts; a part added to the class needs its own step here or
				// the copy will lose it.
				newObj.PreviewSetting = m_PreviewSetting.Clone();
			}
			// The copy holds only the parts that were set here; for example, an object with only
			// LdapSetting and PreviewSetting set yields a copy with those two cloned and the other
			// seventeen null.
			return newObj;
		}

		/// <summary>
		/// 他オブジェクトとの比較
		/// 
		/// <returns>成功すればTrue、失敗すればfalse</returns>
		/// </summary>
		public bool Equals(AppReqExtSetRemoteSetup obj)
		{
			// A null argument is never equal, even to an object whose parts are all null.
			if (obj != null)
			{
				// 各変数の値の比較
				if ((m_FunctionVersion == null && obj.FunctionVersion != null) ||
					(m_FunctionVersion != null && obj.FunctionVersion == null))
				{
					// Exactly one side has the part, for example this has a FunctionVersion and
					// obj has none, so the requests differ and the remaining parts are not
					// examined.
					return false;
				}
				// Reached only with both set or both null; both null counts as equal for this part
				// and the scan goes on to the next one.
				if (m_FunctionVersion != null && obj.FunctionVersion != null &&
					!obj.FunctionVersion.Equals(m_FunctionVersion))
				{
					// The comparison runs as obj's part against this part, so the result relies on
					// each part type's Equals giving the same answer in either direction.
					return false;
				}
				if ((m_OperatorInfo == null && obj.OperatorInfo != null) ||
					(m_OperatorInfo != null && obj.OperatorInfo == null))
				{
					return false;
				}
				if (m_OperatorInfo != null && obj.OperatorInfo != null &&
					!obj.OperatorInfo.Equals(m_OperatorInfo))
				{
					return false;
				}
				// The same two steps, a null mismatch check and then a value check, repeat for
				// every remaining part in the order the fields are declared.
				if ((m_TcpSocketSetting == null && obj.TcpSocketSetting != null) ||
					(m_TcpSocketSetting != null && obj.TcpSocketSetting == null))
				{
					return false;
				}
				if (m_TcpSocketSetting != null && obj.TcpSocketSetting != null &&
					!obj.TcpSocketSetting.Equals(m_TcpSocketSetting))
				{
					return false;
				}
				if ((m_LdapSetting == null && obj.LdapSetting != null) ||
					(m_LdapSetting != null && obj.LdapSetting == null))
				{
					return false;
				}
				if (m_LdapSetting != null && obj.LdapSetting != null &&
					!obj.LdapSetting.Equals(m_LdapSetting))
				{
					// LdapSetting.Equals compares Enable, SearchDefaultSetting and LdapDataList,
					// so a difference in any of those makes the whole request unequal.
					return false;
				}
				if ((m_WebDAVSetting == null && obj.WebDAVSetting != null) ||
					(m_WebDAVSetting != null && obj.WebDAVSetting == null))
				{
					return false;
				}
				if (m_WebDAVSetting != null && obj.WebDAVSetting != null &&
					!obj.WebDAVSetting.Equals(m_WebDAVSetting))
				{
					return false;
				}
				if ((m_HttpSetting == null && obj.HttpSetting != null) ||
					(m_HttpSetting != null && obj.HttpSetting == null))
				{
					return false;
				}
				if (m_HttpSetting != null && obj.HttpSetting != null &&
					!obj.HttpSetting.Equals(m_HttpSetting))
				{
					return false;
				}
				if ((m_FtpSetting == null && obj.FtpSetting != null) ||
					(m_FtpSetting != null && obj.FtpSetting == null))
				{
					return false;
				}
				if (m_FtpSetting != null && obj.FtpSetting != null &&
					!obj.FtpSetting.Equals(m_FtpSetting))
				{
					return false;
				}
				if ((m_CertDeviceSetting == null && obj.CertDeviceSetting != null) ||
					(m_CertDeviceSetting != null && obj.CertDeviceSetting == null))
				{
					return false;
				}
				if (m_CertDeviceSetting != null && obj.CertDeviceSetting != null &&
					!obj.CertDeviceSetting.Equals(m_CertDeviceSetting))
				{
					// The certificate and device setting is judged entirely by
					// CertDeviceSetting.Equals; this class applies no rule of its own to its
					// contents.
					return false;
				}
				if ((m_AuthenticationPrintSetting == null && obj.AuthenticationPrintSetting != null) ||
					(m_AuthenticationPrintSetting != null && obj.AuthenticationPrintSetting == null))
				{
					return false;
				}
				if (m_AuthenticationPrintSetting != null && obj.AuthenticationPrintSetting != null &&
					!obj.AuthenticationPrintSetting.Equals(m_AuthenticationPrintSetting))
				{
					return false;
				}
				if ((m_PrintWithoutAuthSetting == null && obj.PrintWithoutAuthSetting != null) ||
					(m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting == null))
				{
					return false;
				}
				if (m_PrintWithoutAuthSetting != null && obj.PrintWithoutAuthSetting != null &&
					!obj.PrintWithoutAuthSetting.Equals(m_PrintWithoutAuthSetting))
				{
					return false;
				}
				if ((m_PublicUserFunctionLimitationSetting == null && obj.PublicUserFunctionLimitationSetting != null) ||
					(m_PublicUserFunctionLimitationSetting != null && obj.PublicUserFunctionLimitationSetting == null))
				{
					return false;
				}
				// Compared through FunctionLimitation.Equals, since that is the type behind
				// PublicUserFunctionLimitationSetting.
				if (m_PublicUserFunctionLimitationSetting != null && obj.PublicUserFunctionLimitationSetting != null &&
					!obj.PublicUserFunctionLimitationSetting.Equals(m_PublicUserFunctionLimitationSetting))
				{
					return false;
				}
				if ((m_SoundSetting == null && obj.SoundSetting != null) ||
					(m_SoundSetting != null && obj.SoundSetting == null))
				{
					return false;
				}
				if (m_SoundSetting != null && obj.SoundSetting != null &&
					!obj.SoundSetting.Equals(m_SoundSetting))
				{
					return false;
				}
				if ((m_OpenAPISetting == null && obj.OpenAPISetting != null) ||
					(m_OpenAPISetting != null && obj.OpenAPISetting == null))
				{
					return false;
				}
				if (m_OpenAPISetting != null && obj.OpenAPISetting != null &&
					!obj.OpenAPISetting.Equals(m_OpenAPISetting))
				{
					return false;
				}
				// Order only decides which mismatch stops the scan first; the final result is the
				// same whichever differing part is met first.
				if ((m_DateTimeSetting == null && obj.DateTimeSetting != null) ||
					(m_DateTimeSetting != null && obj.DateTimeSetting == null))
				{
					return false;
				}
				if (m_DateTimeSetting != null && obj.DateTimeSetting != null &&
					!obj.DateTimeSetting.Equals(m_DateTimeSetting))
				{
					return false;
				}
				if ((m_SystemAutoResetSetting == null && obj.SystemAutoResetSetting != null) ||
					(m_SystemAutoResetSetting != null && obj.SystemAutoResetSetting == null))
				{
					return false;
				}
				if (m_SystemAutoResetSetting != null && obj.SystemAutoResetSetting != null &&
					!obj.SystemAutoResetSetting.Equals(m_SystemAutoResetSetting))
				{
					return false;
				}
				if ((m_ImageLogTransferSetting == null && obj.ImageLogTransferSetting != null) ||
					(m_ImageLogTransferSetting != null && obj.ImageLogTransferSetting == null))
				{
					return false;
				}
				if (m_ImageLogTransferSetting != null && obj.ImageLogTransferSetting != null &&
					!obj.ImageLogTransferSetting.Equals(m_ImageLogTransferSetting))
				{
					return false;
				}
				if ((m_IWSSetting == null && obj.IWSSetting != null) ||
					(m_IWSSetting != null && obj.IWSSetting == null))
				{
					return false;
				}
				if (m_IWSSetting != null && obj.IWSSetting != null &&
					!obj.IWSSetting.Equals(m_IWSSetting))
				{
					return false;
				}
				if ((m_PowerSaveSetting == null && obj.PowerSaveSetting != null) ||
					(m_PowerSaveSetting != null && obj.PowerSaveSetting == null))
				{
					return false;
				}
				if (m_PowerSaveSetting != null && obj.PowerSaveSetting != null &&
					!obj.PowerSaveSetting.Equals(m_PowerSaveSetting))
				{
					return false;
				}
				if ((m_PreviewSetting == null && obj.PreviewSetting != null) ||
					(m_PreviewSetting != null && obj.PreviewSetting == null))
				{
					return false;
				}
				if (m_PreviewSetting != null && obj.PreviewSetting != null &&
					!obj.PreviewSetting.Equals(m_PreviewSetting))
				{
					return false;
				}
				// All nineteen parts matched, each either null on both sides or equal by its own
				// Equals.
				return true;
			}
			// obj was null.
			return false;
		}

		// ============================================================================================
		// プロパティ
		// ============================================================================================
		/// <summary>
		/// FunctionVersionのgetter
		/// 
		/// <returns>成功すればFunctionVersion、失敗すればnull</returns>
		/// </summary>
		public FunctionVersion FunctionVersion
		{
			// The getter returns the stored reference, not a copy, so changes made through it
			// alter this request; null means the part was never set or was cleared.
			get { return m_FunctionVersion; }
			set { m_FunctionVersion = value; }
		}

		/// <summary>
		/// OperatorInfoのgetter
		/// 
		/// <returns>成功すればOperatorInfo、失敗すればnull</returns>
		/// </summary>
		public OperatorInfo OperatorInfo
		{
			get { return m_OperatorInfo; }
			// The setter stores the given reference, null included, without validation, so the
			// caller and this request share the assigned object afterwards.
			set { m_OperatorInfo = value; }
		}

		/// <summary>
		/// TcpSocketSettingのgetter
		/// 
		/// <returns>成功すればTcpSocketSetting、失敗すればnull</returns>
		/// </summary>
		public TcpSocketSetting TcpSocketSetting
		{
			get { return m_TcpSocketSetting; }
			set { m_TcpSocketSetting = value; }
		}

		/// <summary>
		/// LdapSettingのgetter
		/// 
		/// <returns>成功すればLdapSetting、失敗すればnull</returns>
		/// </summary>
		public LdapSetting LdapSetting
		{
			get { return m_LdapSetting; }
			set { m_LdapSetting = value; }
		}

		/// <summary>
		/// WebDAVSettingのgetter
		/// 
		/// <returns>成功すればWebDAVSetting、失敗すればnull</returns>
		/// </summary>
		public WebDAVSetting WebDAVSetting
		{
			get { return m_WebDAVSetting; }
			set { m_WebDAVSetting = value; }
		}

		/// <summary>
		/// HttpSettingのgetter
		/// 
		/// <returns>成功すればHttpSetting、失敗すればnull</returns>
		/// </summary>
		public HttpSetting HttpSetting
		{
			get { return m_HttpSetting; }
			set { m_HttpSetting = value; }
		}

		/// <summary>
		/// FtpSettingのgetter
		/// 
		/// <returns>成功すればFtpSetting、失敗すればnull</returns>
		/// </summary>
		public FtpSetting FtpSetting
		{
			get { return m_FtpSetting; }
			set { m_FtpSetting = value; }
		}

		/// <summary>
		/// CertDeviceSettingのgetter
		/// 
		/// <returns>成功すればCertDeviceSetting、失敗すればnull</returns>
		/// </summary>
		public CertDeviceSetting CertDeviceSetting
		{
			get { return m_CertDeviceSetting; }
			set { m_CertDeviceSetting = value; }
		}

		/// <summary>
		/// プリント認証設定のgetter
		/// 
		/// <returns>成功すればAuthenticationPrintSetting、失敗すればnull</returns>
		/// </summary>
		public AuthenticationPrintSetting AuthenticationPrintSetting
		{
			get { return m_AuthenticationPrintSetting; }
			set { m_AuthenticationPrintSetting = value; }
		}

		/// <summary>
		/// 認証なしでのプリントの有効／無効設定のgetter
		/// 
		/// <returns>成功すればPrintWithoutAuthSetting、失敗すればnull</returns>
		/// </summary>
		public PrintWithoutAuthSetting PrintWithoutAuthSetting
		{
			get { return m_PrintWithoutAuthSetting; }
			set { m_PrintWithoutAuthSetting = value; }
		}

		/// <summary>
		/// パブリックユーザー機能制限の設定
		/// 
		/// <returns>成功すればPublicUserFunctionLimitationSetting、失敗すればnull</returns>
		/// </summary>
		public FunctionLimitation PublicUserFunctionLimitationSetting
		{
			// Exposed under the name PublicUserFunctionLimitationSetting while holding a
			// FunctionLimitation object.
			get { return m_PublicUserFunctionLimitationSetting; }
			set { m_PublicUserFunctionLimitationSetting = value; }
		}

		/// <summary>
		/// サウンド設定情報
		/// 
		/// <returns>成功すればSoundSetting、失敗すればnull</returns>
		/// </summary>
		public SoundSetting SoundSetting
		{
			get { return m_SoundSetting; }
			set { m_SoundSetting = value; }
		}

		/// <summary>
		/// OpenAPISettingのgetter
		/// 
		/// <returns>成功すればOpenAPISetting、失敗すればnull</returns>
		/// </summary>
		public OpenAPISetting OpenAPISetting
		{
			get { return m_OpenAPISetting; }
			set { m_OpenAPISetting = value; }
		}

		/// <summary>
		/// DateTimeSettingのgetter
		/// 
		/// <returns>成功すればDateTimeSetting、失敗すればnull</returns>
		/// </summary>
		public DateTimeSetting DateTimeSetting
		{
			get { return m_DateTimeSetting; }
			set { m_DateTimeSetting = value; }
		}

		/// <summary>
		/// SystemAutoResetSettingのgetter
		/// 
		/// <returns>成功すればSystemAutoResetSetting、失敗すればnull</returns>
		/// </summary>
		public SystemAutoResetSetting SystemAutoResetSetting
		{
			get { return m_SystemAutoResetSetting; }
			set { m_SystemAutoResetSetting = value; }
		}

		/// <summary>
		/// ImageLogTransferSettingのgetter
		/// 
		/// <returns>成功すればImageLogTransferSetting、失敗すればnull</returns>
		/// </summary>
		public ImageLogTransferSetting ImageLogTransferSetting
		{
			get { return m_ImageLogTransferSetting; }
			set { m_ImageLogTransferSetting = value; }
		}

		/// <summary>
		/// IWSSettingのgetter
		/// 
		/// <returns>成功すればIWSSetting、失敗すればnull</returns>
		/// </summary>
		public IWSSetting IWSSetting
		{
			// Like the other properties, plain field access with no copy and no check; Clone is
			// the way to get a part that is not shared.
			get { return m_IWSSetting;  }
			set { m_IWSSetting = value; }
		}

		/// <summary>
		/// PowerSaveSettingのgetter
		/// 
		/// <returns>成功すればPowerSaveSetting、失敗すればnull</returns>
		/// </summary>
		public PowerSaveSetting PowerSaveSetting
		{
			get { return m_PowerSaveSetting; }
			set { m_PowerSaveSetting = value; }
		}

		/// <summary>
		/// PreviewSettingのgetter
		/// 
		/// <returns>成功すればPreviewSetting、失敗すればnull</returns>
		/// </summary>
		public PreviewSetting PreviewSetting
		{
			get { return m_PreviewSetting; }
			set { m_PreviewSetting = value; }
		}
	}
}
