/*
 * Holds three references for a remaining content area: ThisItem and ArraySize as DefineItem
 * objects, and a Group. Each one sits behind a get/set property that stores the value unchanged.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.RemainingContentAreaNS
{
    /// <summary>
    /// RemainingContentAreaクラス
    /// </summary>
    public class RemainingContentArea
    {

        #region メンバー

        private DefineItem m_ThisItem;

        /// <summary>
        /// No code here ties this value to the contents of m_Group, so whoever fills the object
        /// must keep the two consistent.
        /// </summary>
        private DefineItem m_ArraySize;

        private Group m_Group;

        #endregion

        # region プロパティ

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem ArraySize
        {
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        public Group Group
        {
            get { return m_Group; }
            set { m_Group = value; }
        }

        #endregion
    }
}
