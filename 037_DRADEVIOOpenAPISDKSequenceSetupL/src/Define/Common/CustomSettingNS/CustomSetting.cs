/*
 * Gathers the parts of one custom setting: DefineItem references for the object itself, ID, Type,
 * Interlock and Name, plus a ControlList and an Icon from the IconNS namespace. All are plain
 * get/set properties that keep whatever reference is assigned, null included. No property depends
 * on another, so the order of assignment does not matter.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;


namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.CustomSettingNS
{
    public class CustomSetting
    {

        private DefineItem m_ThisItem;
        private DefineItem m_ID;
        private DefineItem m_Type;
        private DefineItem m_Interlock;
        private DefineItem m_Name;
        private ControlList m_ControlList;
        /// <summary>
        /// The Icon type is written with its full namespace path here and in its property, so it
        /// resolves without a using directive for IconNS.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IconNS.Icon m_Icon;

        /// <summary>
        /// Every member starts null, the nested ControlList and Icon included. The class never
        /// creates child objects itself, so callers must assign them before reaching into them.
        /// </summary>
        public CustomSetting()
        {
            m_ThisItem = null;
            m_ID = null;
            m_Type = null;
            m_Interlock = null;
            m_Name = null;
            m_ControlList = null;
            m_Icon = null;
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

        public DefineItem ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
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

        public DefineItem Interlock
        {
            get
            {
                return m_Interlock;
            }
            set
            {
                m_Interlock = value;
            }
        }

        public DefineItem Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public ControlList ControlList
        {
            get
            {
                return m_ControlList;
            }
            set
            {
                m_ControlList = value;
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IconNS.Icon Icon
        {
            get
            {
                return m_Icon;
            }
            set
            {
                m_Icon = value;
            }
        }
    }
}
