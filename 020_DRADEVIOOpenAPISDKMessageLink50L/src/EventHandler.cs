using DRADEVIO.OpenAPISDK.MessageLink5_0Library;

namespace DRADEVIO.OpenAPISDK.MessageLink5_0Library
{
	/// <summary>
	/// It is the delegate that uses it as an event handler that corresponds 
	/// to the callback NotifyGetApplicationInfo function.
	/// </summary>
	/// <param name="sender">source object that called the function</param>
	/// <param name="e">passed parameter</param>
	public delegate void NotifyGetApplicationInfoEventHandler(object sender, DevExtNotifyGetApplicationInfoEventArgs e);

	/// <summary>
	/// It is the delegate that uses it as an event handler that corresponds 
	/// to the callback NotifySetApplicationInfo function.
	/// </summary>
	/// <param name="sender">source object that called the function</param>
	/// <param name="e">passed parameter</param>
	public delegate void NotifySetApplicationInfoEventHandler(object sender, DevExtNotifySetApplicationInfoEventArgs e);

	/// <summary>
	/// It is the delegate that uses it as an event handler that corresponds 
	/// to the callback NotifyCompleteSetApplicationInfo function.
	/// </summary>
	/// <param name="sender">source object that called the function</param>
	/// <param name="e">passed parameter</param>
	public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);

	/// <summary>
	/// It is the delegate that uses it as an event handler that corresponds 
	/// to the callback GetApplicationInfo function.
	/// </summary>
	/// <param name="sender">source object that called the function</param>
	/// <param name="e">passed parameter</param>
	public delegate void GetApplicationInfoEventHandler(object sender, DevExtGetApplicationInfoEventArgs e);


}
