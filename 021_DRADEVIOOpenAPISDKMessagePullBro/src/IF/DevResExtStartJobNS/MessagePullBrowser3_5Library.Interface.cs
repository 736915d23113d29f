using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS
{
	/// <summary>
	/// 印刷データ形式
	/// </summary>
	public enum PrintFileTypes
	{
		/// <summary>
		/// 印刷なし
		/// </summary>
		NoOutput = -1,
		/// <summary>
		/// 未定義(※機器側でジョブ投入時の指定に依存した動作となる場合があります)
		/// </summary>
		Undefine = 0,
		/// <summary>
		/// PCL
		/// </summary>
		PCL = 1,
		/// <summary>
		/// POSTSCRIPT
		/// </summary>
		POSTSCRIPT = 2,
		/// <summary>
		/// PCLXL
		/// </summary>
		PCLXL = 3,
		/// <summary>
		/// PDF
		/// </summary>
		PDF = 4,
		/// <summary>
		/// TIFF
		/// </summary>
		TIFF = 5,
		/// <summary>
		/// JPEG
		/// </summary>
		JPEG = 6,
		/// <summary>
		/// XPS
		/// </summary>
		XPS = 7,
	}
}
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// SSLプロトコルの種別
	/// </summary>
	[Flags()]
	public enum SslProtocolType
	{
		/// <summary>
		/// SSLv3
		/// </summary>
		Ssl3 = 0x0001,
		/// <summary>
		/// TLSv1.0
		/// </summary>
		Tls = 0x0002,
		/// <summary>
		/// TLSv1.1
		/// </summary>
		Tls11 = 0x0004,
		/// <summary>
		/// TLSv1.2
		/// </summary>
		Tls12 = 0x0008
	}
}
