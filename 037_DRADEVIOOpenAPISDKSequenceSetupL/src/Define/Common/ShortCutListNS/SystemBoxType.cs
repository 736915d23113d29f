/*
 * Holds two DefineItem references, ThisItem and Type, through get/set properties that store any
 * value, null included, without checks.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS
{
    public class SystemBoxType
    {

        private DefineItem m_ThisItem;
        private DefineItem m_Type;

        /// <summary>
        /// Both start null and stay so until a caller assigns them; nothing else in the class
        /// writes to them.
        /// </summary>
        public SystemBoxType()
        {
            m_ThisItem = null;
            m_Type = null;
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

        public DefineItem Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
    }
}
