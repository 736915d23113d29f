using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.MediaInfoNS
{
    /// <summary>
    /// MediaInfo
    /// </summary>
    public class MediaInfo
    {
        /// <summary>
        /// This
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// Type
        /// </summary>
        private DefineItem m_Type = null;
        /// <summary>
        /// Weight
        /// </summary>
        private DefineItem m_Weight = null;
        /// <summary>
        /// Index
        /// </summary>
        private DefineItem m_Index = null;
        /// <summary>
        /// Color
        /// </summary>
        private DefineItem m_Color = null;
        /// <summary>
        /// Other
        /// </summary>
        private DefineItem m_Other = null;

        /// <summary>
        /// プロパティ ThisItem
        /// このクラス情報
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            // No getter here creates an object, so all six items stay null until set.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ Type
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Type
        {
            // Type, Weight, Index, Color and Other are separate items, so setting one leaves the
            // rest unchanged.
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// プロパティ Weight
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Weight
        {
            // Weight is a DefineItem like the rest, and this class makes no range check on it.
            get { return m_Weight; }
            set { m_Weight = value; }
        }

        /// <summary>
        /// プロパティ Index
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }

        /// <summary>
        /// プロパティ Color
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Color
        {
            get { return m_Color; }
            set { m_Color = value; }
        }

        /// <summary>
        /// プロパティ Other
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Other
        {
            // Other is just another item with the same get and set rule, and it does not gather
            // values from the fields above.
            get { return m_Other; }
            set { m_Other = value; }
        }
    }

}
