/*
 * Groups seven DefineItem references for a cache function setting: the group's own item, Enable,
 * ConnectionRetryTiming, RetryIntervalTime, CacheValidityDateSetting, CacheValidityDate and
 * OverwriteUserInfo. Every property is a bare get/set over its field, so the class applies no
 * validation and keeps no link between related entries; any rule tying them together has to be
 * kept by the caller.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CacheFunctionSettingNS
{
    public class CacheFunctionSetting 
    {
		private DefineItem m_ThisItem;
		private DefineItem m_Enable;
		private DefineItem m_ConnectionRetryTiming;
		private DefineItem m_RetryIntervalTime;
		private	DefineItem m_CacheValidityDateSetting;
		private DefineItem m_CacheValidityDate;
		private DefineItem m_OverwriteUserInfo;

		/// <summary>
		/// The empty constructor leaves all seven fields null, so a reader must set or null-check
		/// each one before use.
		/// </summary>
		public CacheFunctionSetting()
        {
        }

		public DefineItem ThisItem
        {
            get
            {
				return m_ThisItem;
            }
            set
            {
				m_ThisItem = value;
            }
        }

		public DefineItem Enable
        {
            get
            {
				return m_Enable;
            }
            set
            {
				m_Enable = value;
            }
        }

		public DefineItem ConnectionRetryTiming
        {
            get
            {
				return m_ConnectionRetryTiming;
            }
            set
            {
				m_ConnectionRetryTiming = value;
            }
        }

		public DefineItem RetryIntervalTime
        {
            get
            {
				return m_RetryIntervalTime;
            }
            set
            {
				m_RetryIntervalTime = value;
            }
        }
		/// <summary>
		/// CacheValidityDateSetting and CacheValidityDate are separate fields, and assigning one
		/// leaves the other unchanged.
		/// </summary>
		public DefineItem CacheValidityDateSetting
		{
			get
			{
				return m_CacheValidityDateSetting;
			}
			set
			{
				m_CacheValidityDateSetting = value;
			}
		}
		public DefineItem CacheValidityDate
		{
			get
			{
				return m_CacheValidityDate;
			}
			set
			{
				m_CacheValidityDate = value;
			}
		}
		public DefineItem OverwriteUserInfo
		{
			get
			{
				return m_OverwriteUserInfo;
			}
			set
			{
				m_OverwriteUserInfo = value;
			}
		}
    }
}
