/*
 * Collects the optional settings of a ScanTypeDFunction entry under detail settings: job
 * notification, authentication type, job-ticket skipping and initial mode. Two of them are nested
 * objects and two are single DefineItem values. All four are marked Min:0, so null is the normal
 * state for an absent element, and the class adds no defaults or validation.
 */
using System.Xml;

using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define
{
    namespace Common.DetailSettingNS
    {
        /// <summary>
        /// A class that holds common items for <ScanTypeDFunction>.
        /// </summary>
        public class ScanTypeDFunction
        {
            // ユーザーによって指定されたデータ

            // Xml 情報の自身のデータ
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_ThisItem;

            // <JobNotifySetting> (Min:0, Max:1)
            private JobNotifySetting m_JobNotifySetting;

            // <AuthenticationType> (Min:0, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_AuthenticationType;

            // <JobTicketSkip> (Min:0, Max:1)
            private JobTicketSkip m_JobTicketSkip;

            // <InitialMode> (Min:0, Max:1)
            private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem m_InitialMode;
            
            /// <summary>
            /// Constructor for the ScanTypeDFunction class.
            /// </summary>
            public ScanTypeDFunction()
            {
            }

            /// <summary>
            /// Information of this object.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem ThisItem
            {
                get { return m_ThisItem; }
                set { m_ThisItem = value; }
            }

            /// <summary>
            /// JobNotifySetting and JobTicketSkip are found from Common.DetailSettingNS outward,
            /// since the only imports besides System.Xml are CommonLibrary.CheckData.
            /// </summary>
            public JobNotifySetting JobNotifySetting
            {
                get { return m_JobNotifySetting; }
                set { m_JobNotifySetting = value; }
            }

            /// <summary>
            /// This is written with the full namespace so that the SequenceSetupLibrary DefineItem
            /// is chosen over the CommonLibrary base class brought in by the using directive.
            /// </summary>
            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem AuthenticationType
            {
                get { return m_AuthenticationType; }
                set { m_AuthenticationType = value; }
            }

            public JobTicketSkip JobTicketSkip
            {
                get { return m_JobTicketSkip; }
                set { m_JobTicketSkip = value; }
            }

            public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData.DefineItem InitialMode
            {
                get { return m_InitialMode; }
                set { m_InitialMode = value; }
            }
        }
    }
}
