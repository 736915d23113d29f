/*
 * Models a list of allowed printing levels as three DefineItem members: the list's own item,
 * ArraySize and a single PrintingAllowedLevel. The accessors store and return their fields
 * unchanged.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// PrintingAllowedLevelList定義クラス
    /// </summary>
    public class PrintingAllowedLevelList
    {
        private DefineItem m_ThisItem;
        private DefineItem m_ArraySize;
        /// <summary>
        /// Only one PrintingAllowedLevel item is held next to ArraySize; no code here compares the
        /// two, so the value in ArraySize is not enforced against this member.
        /// </summary>
        private DefineItem m_PrintingAllowedLevel;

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
        /// ArraySize プロパティ
        /// </summary>
        public DefineItem ArraySize
        {
            // ArraySize is stored as a DefineItem, not as an integer, so no arithmetic or range
            // check happens here.
            set
            {
                this.m_ArraySize = value;
            }
            get
            {
                return this.m_ArraySize;
            }
        }

        /// <summary>
        /// PrintingAllowedLevel プロパティ
        /// </summary>
        public DefineItem PrintingAllowedLevel
        {
            set
            {
                this.m_PrintingAllowedLevel = value;
            }
            get
            {
                return this.m_PrintingAllowedLevel;
            }
        }

    }
}
