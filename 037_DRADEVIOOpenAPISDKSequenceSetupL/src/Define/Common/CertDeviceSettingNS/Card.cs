using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CertDeviceSettingNS
{
	/// <summary>
	/// 機能項目ごとの処理を記載したクラスです。
	/// </summary>
	public class Card
	{
		/// <summary>
		/// 機能項目の存在を定義します。
		/// このプロパティにより、対象となる機能項目の使用の有無を定義します。
		/// </summary>
		private DefineItem m_ThisItem;
		/// <summary>
		/// カード種別設定を定義します。
		/// </summary>
		private DefineItem m_CardType;
		/// <summary>
		/// ＳＳＦＣ非接触カード設定を定義します。
		/// </summary>
		private SsfcSetting m_SsfcSetting;
		/// <summary>
		/// ＬＥＧＩＣ非接触カード設定を定義します。
		/// </summary>
		private LegicSetting m_LegicSetting;
		/// <summary>
		/// ＭＩＦＡＲＥカード設定を定義します。
		/// </summary>
		private MifareSetting m_MifareSetting;
		/// <summary>
		/// ＨＩＤカード設定を定義します。
		/// </summary>
		private HIDSetting m_HIDSetting;
		/// <summary>
		/// 本体操作時の、カード種別、カード固有値を取得して認証を行うか否かを定義します。
		/// </summary>
		private DefineItem m_Movement;
		/// <summary>
		/// USBデバイスカード設定を定義します。
		/// </summary>
		private UsbDeviceSetting m_UsbDeviceSetting;

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public Card()
		{
		}

		/// <summary>
		/// 機能項目の存在を定義します。
		/// このプロパティにより、対象となる機能項目の使用の有無を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem ThisItem
		{
			// Every member is stored without checks and stays at its default until set, because
			// the constructor assigns nothing. No setter touches another member.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}

		/// <summary>
		/// カード種別設定を定義します。
		/// </summary>
		/// <value></value>
		public DefineItem CardType
		{
			get { return m_CardType; }
			set { m_CardType = value; }
		}

		/// <summary>
		/// ＳＳＦＣ非接触カード設定を定義します。
		/// </summary>
		/// <value></value>
		public SsfcSetting SsfcSetting
		{
			// SsfcSetting, LegicSetting, MifareSetting, HIDSetting and UsbDeviceSetting hold
			// nested setting objects rather than DefineItem values. Each property has the same
			// name as its type, which C# allows.
			get { return m_SsfcSetting; }
			set { m_SsfcSetting = value; }
		}

		/// <summary>
		/// ＬＥＧＩＣ非接触カード設定を定義します。
		/// </summary>
		/// <value></value>
		public LegicSetting LegicSetting
		{
			get { return m_LegicSetting; }
			set { m_LegicSetting = value; }
		}

		/// <summary>
		/// ＭＩＦＡＲＥカード設定を定義します。
		/// </summary>
		/// <value></value>
		public MifareSetting MifareSetting
		{
			get { return m_MifareSetting; }
			set { m_MifareSetting = value; }
		}

		/// <summary>
		/// ＨＩＤカード設定を定義します。
		/// </summary>
		/// <value></value>
		public HIDSetting HIDSetting
		{
			get { return m_HIDSetting; }
			set { m_HIDSetting = value; }
		}

		/// <summary>
		/// 本体操作時の、カード種別、カード固有値を取得して認証を行うか否かを定義します。
		/// </summary>
		/// <value></value>
		public DefineItem Movement
		{
			// Movement is a DefineItem held directly on this class, not inside any of the nested
			// card settings.
			get { return m_Movement; }
			set { m_Movement = value; }
		}

		/// <summary>
		/// USBデバイスカード設定を定義します。
		/// </summary>
		/// <value></value>
		public UsbDeviceSetting UsbDeviceSetting
		{
			get { return m_UsbDeviceSetting; }
			set { m_UsbDeviceSetting = value; }
		}
	}
}
