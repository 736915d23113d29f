namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary
{
    /// <summary>
    /// アプリケーションタイプを示す文字列を格納します
    /// </summary>
    internal class ApplicationTypeString
    {
        /// <summary>
        /// AUTH
        /// </summary>
        public const string AUTH = "5";

        /// <summary>
        /// AUTH_BROWSER
        /// </summary>
        public const string AUTH_BROWSER = "7";


        /// <summary>
        ///  クラスのインスタンス化を防止
        /// </summary>
        private ApplicationTypeString()
        {
        }
    }
}
