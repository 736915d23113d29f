/*
 * Holds the definition items for an AddressOmitSetting element: the element itself as a Tag item,
 * plus JobExecution and AddressTab as DataValue items marked MustElement. Every field is built
 * with its name and types in its initialiser, so the getters return a described item until a
 * setter replaces it.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    public class AddressOmitSetting
    {
        /// <summary>
        /// The only item here built as ItemType.Tag with KDMSType ContainElement; the two children
        /// below are DataValue items.
        /// </summary>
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
