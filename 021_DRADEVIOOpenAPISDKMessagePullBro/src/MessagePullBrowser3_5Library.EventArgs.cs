namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library
{
	#region Eventのデリゲード定義

	/// <summary>
	/// Connect処理のEvent
	/// </summary>
	/// <param name="sender">イベント発生元</param>
	/// <param name="e"></param>
	public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

	/// <summary>
	/// Disconnect処理のEvent
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

	/// <summary>
	/// タブレット認証に関するイベント
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

	/// <summary>
	/// 画面情報を取得するイベント
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

	/// <summary>
	/// 入力値を取得するイベント
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

	/// <summary>
	/// スタートキー受信時イベント
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);

	/// <summary>
	/// 印刷上限値を指定するイベント
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void SetPrintLimitationEventHandler(object sender, DevExtSetPrintLimitationEventArgs e);

	/// <summary>
	/// Handler for job status events. Like the other handlers in this file, it receives the object
	/// raising the event as sender and a DevExtJobStatusEventArgs as e. Any method with the
	/// matching (object, DevExtJobStatusEventArgs) signature can be attached to an event of this
	/// type.
	/// </summary>
	public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);

	/// <summary>
	/// 画面名を指定して画面を閉じるイベント
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);

	/// <summary>
	/// 通知で送られてくる画面名を指定して画面を閉じるイベント
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

	/// <summary>
	/// 処理続行可否を取得するイベント
	/// </summary>
	/// <param name="sender"></param>
	/// <param name="e"></param>
	public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);

	#endregion
}
