namespace CloudOfficeInstallTool.KM.AuthBrowser
{
    /// <summary>
    /// Callback reporting whether an operation succeeded, with an error message.
    /// </summary>
    public delegate void ReturnResult(bool isSuccess, string errorMsg);
}
