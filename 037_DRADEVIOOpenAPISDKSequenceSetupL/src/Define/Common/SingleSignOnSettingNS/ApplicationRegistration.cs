/*
 * Carries one numbered application registration entry: ThisItem for the entry itself and No for
 * its number. Both are DefineItem values stored and returned as given, with no range or duplicate
 * check on No.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

#region REQ_DEFINENAMESPACE

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SingleSignOnSettingNS
{
    public class ApplicationRegistration
    {
        /// <summary>
        /// 本体情報
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// 番号
        /// </summary>
        private DefineItem m_No;
        
        /// <summary>
        /// 本体情報
        /// </summary>
        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }
        /// <summary>
        /// 番号
        /// </summary>
        public DefineItem No
        {
            set { m_No = value; }
            get { return m_No; }
        }
    }
}
#endregion
