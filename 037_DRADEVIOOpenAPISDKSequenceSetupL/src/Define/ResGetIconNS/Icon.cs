/*
 * Identifies an icon with a DefineItem for the object and a DefineItem named No. Both properties
 * store and return their fields directly, with no validation of No.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResGetIconNS
{
    public class Icon
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// No is stored as a DefineItem, not as a number, so no range check happens here.
        /// </summary>
        private DefineItem m_No;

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
        /// No プロパティ
        /// </summary>
        public DefineItem No
        {
            set
            {
                this.m_No = value;
            }
            get
            {
                return this.m_No;
            }
        }
    }
}
