namespace DRADEVIO.OpenAPISDK.MessageLink4_13Library
{
    /// <summary>
    /// デリゲート：GetApplicationInfo
    /// </summary>
    /// <param name="sender">イベント発生するクラス</param>
    /// <param name="e">イベント引数</param>
    public delegate void GetApplicationInfoEventHandler(object sender, DevExtGetApplicationInfoEventArgs e);

    /// <summary>
    /// デリゲート：NotifyCompleteSetApplicationInfo
    /// </summary>
    /// <param name="sender">イベント発生するクラス</param>
    /// <param name="e">イベント引数</param>
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);

    /// <summary>
    /// デリゲート：NotifyGetApplicationInfo
    /// </summary>
    /// <param name="sender">イベント発生するクラス</param>
    /// <param name="e">イベント引数</param>
    public delegate void NotifyGetApplicationInfoEventHandler(object sender, DevExtNotifyGetApplicationInfoEventArgs e);

    /// <summary>
    /// デリゲート：NotifySetApplicationInfo
    /// </summary>
    /// <param name="sender">イベント発生するクラス</param>
    /// <param name="e">イベント引数</param>
    public delegate void NotifySetApplicationInfoEventHandler(object sender, DevExtNotifySetApplicationInfoEventArgs e);
}
