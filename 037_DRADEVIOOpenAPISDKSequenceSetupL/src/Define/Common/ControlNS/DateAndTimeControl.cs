/*
 * Describes a date-and-time control with its own DefineItem, a Value object and two DefineItem
 * settings, DisplayType and DefaultType. The properties only store and return their fields, so the
 * class adds no rules of its own and every member is null until assigned.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    /// <summary>
    /// DateAndTimeControl定義クラス
    /// </summary>
    public class DateAndTimeControl
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// Unlike the other three members, this one is held as the Value type rather than as a
        /// DefineItem.
        /// </summary>
        private Value m_Value;
        private DefineItem m_DisplayType;
        private DefineItem m_DefaultType;

        /// <summary>
        /// ThisItem プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            set
            {
                this.m_ThisItem = value;
            }
            get
            {
                return this.m_ThisItem;
            }
        }

        /// <summary>
        /// Value プロパティ
        /// </summary>
        public Value Value
        {
            // The property has the same name as its type; inside the setter, value is the C#
            // contextual keyword for the assigned object, not the type.
            set
            {
                this.m_Value = value;
            }
            get
            {
                return this.m_Value;
            }
        }

        /// <summary>
        /// DisplaytType プロパティ
        /// </summary>
        public DefineItem DisplayType
        {
            set
            {
                this.m_DisplayType = value;
            }
            get
            {
                return this.m_DisplayType;
            }
        }

        /// <summary>
        /// DefaultType プロパティ
        /// </summary>
        public DefineItem DefaultType
        {
            set
            {
                this.m_DefaultType = value;
            }
            get
            {
                return this.m_DefaultType;
            }
        }
    }
}
