/*
 * Declares two definition holders for control items of the sequence data. TimeZone2 pairs an hour
 * and a minute definition with one for the element itself. StaticMultipleSelectionControl holds
 * its element definition, a list-type definition and two nested lists, a ValueList and a
 * SelectionList. Both are bare get/set containers with no validation, and their fields stay null
 * until set.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ControlNS
{
    /// <summary>
    /// Nothing here ties Hour and Minute together or checks their range; the class only carries the
    /// two definitions.
    /// </summary>
    public class TimeZone2
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_Hour;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_Minute;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public TimeZone2()
        {
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem Hour
        {
            get { return m_Hour; }
            set { m_Hour = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }

    }

    public class StaticMultipleSelectionControl
    {
        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ThisItem;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private ValueList m_ValueList;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private DefineItem m_ListType;

        /// <summary>
        /// シーケンスデータ項目定義.
        /// </summary>
        private SelectionList m_SelectionList;

        /// <summary>
        /// シーケンスデータルートタグ定義
        /// </summary>
        public StaticMultipleSelectionControl()
        {
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public ValueList ValueList
        {
            // ValueList and SelectionList are distinct nested types. Setting one does not touch
            // the other, and either may be null whatever ListType holds.
            get { return m_ValueList; }
            set { m_ValueList = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public DefineItem ListType
        {
            get { return m_ListType; }
            set { m_ListType = value; }
        }

        /// <summary>
        /// シーケンスデータ項目定義プロパティ.
        /// </summary>
        public SelectionList SelectionList
        {
            get { return m_SelectionList; }
            set { m_SelectionList = value; }
        }

    }
}
