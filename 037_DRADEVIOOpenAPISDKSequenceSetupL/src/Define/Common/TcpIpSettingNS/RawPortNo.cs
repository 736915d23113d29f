/*
 * Holds four DefineItem values, ThisItem, Index, Enable and PortNo, each behind a get/set property
 * that stores and returns the reference exactly as given.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.TcpIpSettingNS
{
    public class RawPortNo
    {
        private DefineItem m_ThisItem;
        private DefineItem m_Index;
        private DefineItem m_Enable;
        private DefineItem m_PortNo;

        /// <summary>
        /// The constructor leaves all four fields at null, so any reader must expect null until a
        /// caller assigns each one.
        /// </summary>
        public RawPortNo()
        {
        }
        public DefineItem ThisItem { 
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }
        public DefineItem Index
        {
            get
            {
                return m_Index;
            }
            set
            {
                m_Index = value;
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
        /// <summary>
        /// No port range is checked here, and the setter accepts any DefineItem, including null.
        /// </summary>
        public DefineItem PortNo
        {
            get
            {
                return m_PortNo;
            }
            set
            {
                m_PortNo = value;
            }
        }
    }
}
