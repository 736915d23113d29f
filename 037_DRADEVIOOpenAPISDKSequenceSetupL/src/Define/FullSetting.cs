using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
    namespace Common.FullSettingNS
    {
        /// <summary>
        /// A class that holds common items for <FullSetting>.
        /// </summary>
        public class FullSetting
        {
            // ユーザーによって指定されたデータ

            // Xml 情報の自身のデータ
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

            // <Operation>
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_Operation;

            /// <summary>
            /// Constructor for the FullSetting class.
            /// </summary>
            public FullSetting()
            {
            }

            /// <summary>
            /// Information of this object.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
            {
                // Holds this element's own entry, separate from Operation.
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            /// <summary>
            /// Operation is the only child, and its field note gives no occurrence limits.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem Operation
            {
                get { return m_Operation; }
                set { m_Operation = value; }
            }

        }
    }
}
