/*
 * Bundles the item definition for a user configuration group with two nested objects,
 * DefaultApplication and MyPanel. Each is kept in its own field behind a get/set property. The
 * nested objects are not created here: they appear only after a caller assigns them, and a read
 * before that returns the default value.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using Define = DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UserConfigurationNS
{
					/// <summary>
    ///  自クラス
    /// </summary>
    public class UserConfiguration
    {
        /// <summary>
        ///  自クラスのアイテム定義情報です。
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        ///  DefaultApplicationクラス
        /// </summary>
        private DefaultApplication m_DefaultApplication;
        /// <summary>
        ///  MyPanelクラス
        /// </summary>
        private MyPanel m_MyPanel;
        /// <summary>
        /// The constructor is empty, so none of the three slots is filled on construction.
        /// </summary>
        public UserConfiguration()
        {
        }

				/// <summary>
        ///    ThisItemのアイテム定義情報を取得・設定します。
        /// </summary>
        public DefineItem ThisItem
        {
            set 
            {
                this.m_ThisItem = value;
            }
            get 
            {
                return this.m_ThisItem;
            }
        }

				/// <summary>
        ///    DefaultApplicationを取得・設定します。
        /// </summary>
        public DefaultApplication DefaultApplication
        {
            // DefaultApplication and MyPanel are written without a namespace, so C# resolves them
            // through this file's namespace and using directives.
            set 
            {
                this.m_DefaultApplication = value;
            }
            get 
            {
                return this.m_DefaultApplication;
            }
        }

				/// <summary>
        ///    MyPanelを取得・設定します。
        /// </summary>
        public MyPanel MyPanel
        {
            set 
            {
                this.m_MyPanel = value;
            }
            get 
            {
                return this.m_MyPanel;
            }
        }
    }
}
