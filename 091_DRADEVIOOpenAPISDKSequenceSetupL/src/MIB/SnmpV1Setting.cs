/*
 * Specializes SnmpSetting for SNMP version 1 by fixing the version to V1. It adds a community name
 * that the constructors with arguments and the property setter refuse to accept as null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.MIB
{
    public class SnmpV1Setting : SnmpSetting
    {
        /// <summary>
        /// バージョン1使用の際のCommunity Name。
        /// </summary>
        private string m_CommunityName;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SnmpV1Setting()
        {
            // Only sets the version; CommunityName stays null until it is assigned through the
            // property.
            m_Version = SnmpVersion.V1;
        }

        public SnmpV1Setting(string ipAddress, string communityName)
            : base(SnmpVersion.V1, ipAddress)
        {
            // A null community name throws ArgumentException, and the base constructor has already
            // run by this point.
            if (communityName == null)
            {
                throw new System.ArgumentException("communityName is null.");
            }
            m_CommunityName = communityName;

        }

        /// <summary>
        /// Port, timeout and retry count are passed to the base constructor unchanged.
        /// </summary>
        public SnmpV1Setting(string ipAddress, int port, int timeout, int retryCnt, string communityName)
            : base(SnmpVersion.V1, ipAddress, port, timeout, retryCnt)
        {
            if (communityName == null)
            {
                throw new System.ArgumentException("communityName is null.");
            }
            m_CommunityName = communityName;
        }

        /// <summary>
        /// バージョン1使用の際のCommunity Name。
        /// </summary>
        public string CommunityName
        {
            get
            {
                return m_CommunityName;
            }
            set
            {
                if (value == null)
                {
                    // Null is rejected with ArgumentException; an empty string is accepted.
                    throw new System.ArgumentException("CommunityName is null.");
                }
                m_CommunityName = value;
            }
        }     
    }
}
