/*
 * Holds the XML definition of an image transfer protocol setting. It has a DefineItem for the
 * element itself, a Type item, and nested ImageTransfer, FtpConfiguration and WebDavConfiguration
 * definitions. The constructor assigns nothing, so each property returns null until a caller sets
 * it. The properties add no logic between field and accessor.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

/// <summary>
/// 画像転送プロトコル設定のXML定義のクラスです。
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ImageTransferProtocolSettingNS
{
	/// <summary>
	/// ImageTransferProtocolSettingクラス
	/// </summary>
	public class ImageTransferProtocolSetting
	{
		/// <summary>画像転送プロトコル設定のXML定義のメンバ変数(ImageTransferProtocolSettingの自分自身のアイテム)※</summary>
		private DefineItem m_ThisItem;
		/// <summary>画像転送プロトコル設定のXML定義のメンバ変数(ImageTransfer)</summary>
		private ImageTransfer m_ImageTransfer;
		/// <summary>画像転送プロトコル設定のXML定義のメンバ変数(Type)</summary>
		private DefineItem m_Type;
		/// <summary>画像転送プロトコル設定のXML定義のメンバ変数(FtpConfiguration)</summary>
		private FtpConfiguration m_FtpConfiguration;
		/// <summary>画像転送プロトコル設定のXML定義のメンバ変数(WebDavConfiguration)</summary>
		private WebDavConfiguration m_WebDavConfiguration;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public ImageTransferProtocolSetting()
		{
		}
		/// <summary>
		/// 画像転送プロトコル設定のXML定義のプロパティ(ImageTransferProtocolSettingの自分自身のアイテム)※
		/// </summary>
		public DefineItem ThisItem
		{
			// Reads null until a caller assigns the element's own item.
			get { return m_ThisItem; }
			set { m_ThisItem = value; }
		}
		/// <summary>
		/// 画像転送プロトコル設定のXML定義のプロパティ(ImageTransfer)
		/// </summary>
		public ImageTransfer ImageTransfer
		{
			get { return m_ImageTransfer; }
			set { m_ImageTransfer = value; }
		}
		/// <summary>
		/// 画像転送プロトコル設定のXML定義のプロパティ(Type)
		/// </summary>
		public DefineItem Type
		{
			// Type is kept as a plain DefineItem next to both configuration objects. The class
			// does not use it to choose between FtpConfiguration and WebDavConfiguration.
			get { return m_Type; }
			set { m_Type = value; }
		}
		/// <summary>
		/// 画像転送プロトコル設定のXML定義のプロパティ(FtpConfiguration)
		/// </summary>
		public FtpConfiguration FtpConfiguration
		{
			// Setting this does not clear WebDavConfiguration, so both configurations may be
			// populated at the same time.
			get { return m_FtpConfiguration; }
			set { m_FtpConfiguration = value; }
		}
		/// <summary>
		/// 画像転送プロトコル設定のXML定義のプロパティ(WebDavConfiguration)
		/// </summary>
		public WebDavConfiguration WebDavConfiguration
		{
			// Like FtpConfiguration, this is stored as given, with no check against Type.
			get { return m_WebDavConfiguration; }
			set { m_WebDavConfiguration = value; }
		}
	}
}
