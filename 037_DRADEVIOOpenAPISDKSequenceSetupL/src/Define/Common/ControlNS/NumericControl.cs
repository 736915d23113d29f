/*
 * Declares the NumericControl item as a set of DefineItem descriptors: the item itself as a Tag of
 * type ContainElement, one Value marked DataValue, and four attributes, DisplayType, InputType,
 * Min and Max. Every child is marked MustElement. The properties are plain get/set pairs, so a
 * caller may replace any descriptor or set it to null, and nothing in this class validates what it
 * receives.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    public class NumericControl
    {
        private DefineItem m_ThisItem = new DefineItem("NumericControl", DefineItem.ItemType.Tag, DefineItem.KDMSType.ContainElement);
        private DefineItem m_Value = new DefineItem("Value", DefineItem.ItemType.DataValue, DefineItem.KDMSType.MustElement);
        private DefineItem m_DisplayType = new DefineItem("DisplayType", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        private DefineItem m_InputType = new DefineItem("InputType", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        /// <summary>
        /// Min and Max are declared as attributes like the others. This class holds no numbers and
        /// relates them to Value in no way, so any range rule lives in whatever reads these
        /// descriptors.
        /// </summary>
        private DefineItem m_Min = new DefineItem("Min", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);
        private DefineItem m_Max = new DefineItem("Max", DefineItem.ItemType.Attribute, DefineItem.KDMSType.MustElement);

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public DefineItem Value
        {
            set { m_Value = value; }
            get { return m_Value; }
        }

        public DefineItem DisplayType
        {
            set { m_DisplayType = value; }
            get { return m_DisplayType; }
        }

        public DefineItem InputType
        {
            set { m_InputType = value; }
            get { return m_InputType; }
        }

        public DefineItem Min
        {
            set { m_Min = value; }
            get { return m_Min; }
        }

        public DefineItem Max
        {
            set { m_Max = value; }
            get { return m_Max; }
        }
        #endregion
    }
}
