/*
 * Represents a list button with three DefineItem members: ThisItem, ID and Name. Each property is
 * a bare accessor over its field with no checks, so a button can exist with any of them null, and
 * nothing here ties ID to Name.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    public class ListButton
    {
        private DefineItem m_ThisItem;
        private DefineItem m_ID;
        private DefineItem m_Name;

        /// <summary>
        /// ThisItem プロパティ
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
        /// ID プロパティ
        /// </summary>
        public DefineItem ID
        {
            // ID is stored as given; nothing here checks that it is unique among buttons.
            set
            {
                this.m_ID = value;
            }
            get
            {
                return this.m_ID;
            }
        }

        /// <summary>
        /// Name プロパティ
        /// </summary>
        public DefineItem Name
        {
            set
            {
                this.m_Name = value;
            }
            get
            {
                return this.m_Name;
            }
        }
    }
}
