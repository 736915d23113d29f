using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// StatusBarSetting element with a single required Type attribute.
    /// </summary>
    public class StatusBarSetting
    {
        private DefineItem m_ThisItem = new DefineItem("StatusBarSetting", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private DefineItem m_Type = new DefineItem("Type", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem Type
        {
            set { m_Type = value; }
            get { return m_Type; }
        }
        #endregion
    }


    /// <summary>
    /// JobDelete requires both DeleteType and DeleteTime as attributes, so leaving out either one
    /// breaks the definition.
    /// </summary>
    public class JobDelete
    {
        private DefineItem m_ThisItem = new DefineItem("JobDelete", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private DefineItem m_DeleteType = new DefineItem("DeleteType", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        private DefineItem m_DeleteTime = new DefineItem("DeleteTime", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem DeleteType
        {
            set { m_DeleteType = value; }
            get { return m_DeleteType; }
        }

        public DefineItem DeleteTime
        {
            set { m_DeleteTime = value; }
            get { return m_DeleteTime; }
        }
        #endregion
    }
    
    /// <summary>
    /// CancelButton mixes item kinds. ID is an attribute of the tag and Entry is a data value, and
    /// both are required.
    /// </summary>
    public class CancelButton
    {
        private DefineItem m_ThisItem = new DefineItem("CancelButton", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private DefineItem m_Entry = new DefineItem("Entry", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MustElement);
        private DefineItem m_ID = new DefineItem("ID", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem Entry
        {
            set { m_Entry = value; }
            get { return m_Entry; }
        }

        public DefineItem ID
        {
            set { m_ID = value; }
            get { return m_ID; }
        }
        #endregion
    }

    /// <summary>
    /// AddressOmitSetting requires both JobExecution and AddressTab, each declared as a data value
    /// rather than an attribute.
    /// </summary>
    public class AddressOmitSetting
    {
        private DefineItem m_ThisItem = new DefineItem("AddressOmitSetting", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private DefineItem m_JobExecution = new DefineItem("JobExecution", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MustElement);
        private DefineItem m_AddressTab = new DefineItem("AddressTab", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem JobExecution
        {
            set { m_JobExecution = value; }
            get { return m_JobExecution; }
        }

        public DefineItem AddressTab
        {
            set { m_AddressTab = value; }
            get { return m_AddressTab; }
        }
        #endregion
    }
}
