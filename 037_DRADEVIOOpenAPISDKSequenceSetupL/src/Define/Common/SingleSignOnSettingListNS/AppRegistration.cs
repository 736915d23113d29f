using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SingleSignOnSettingListNS
{
    /// <summary>
    /// SingleSignOnSettingListType-Data structure class for AppRegistration
    /// 
    /// </summary>
    public class AppRegistration
    {
        ///<summary>Item name</summary>
        DefineItem m_ThisItem;        

        ///<summary>Registration number</summary>
        DefineItem m_No;

        #region accessor
        /// <summary>
        /// Item name getter setter
        /// </summary>
		public DefineItem ThisItem
		{
			// Stored as given. The constructor leaves both fields at their default.
			set{ m_ThisItem = value; }
			get{ return m_ThisItem; }
		}

        /// <summary>
        /// Registration number getter setter
        /// </summary>
		public DefineItem No
		{
			// The registration number is kept as given. Nothing here checks that it is unique or
			// in range.
			set{ m_No = value; }
			get{ return m_No; }
        }

        #endregion


        /// <summary>
        /// constructor
        /// </summary>
        public AppRegistration()
        {

        }

    }
}
