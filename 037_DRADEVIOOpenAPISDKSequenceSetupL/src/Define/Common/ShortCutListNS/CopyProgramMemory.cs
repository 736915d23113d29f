/*
 * Holder for a copy program memory shortcut entry, storing the object's ThisItem, a No value noted
 * as int and a ShortCutIcon noted as string, each as a DefineItem with plain get/set access.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS
{
    public class CopyProgramMemory
    {
        private DefineItem m_ThisItem; //string 任意属性ナシ
        /// <summary>
        /// No range or uniqueness of this number is checked here, and any DefineItem is accepted,
        /// including one that was never set.
        /// </summary>
        private DefineItem m_No; //int 必須属性無し
        private DefineItem m_ShortCutIcon; //string 任意属性ナシ

        public CopyProgramMemory()
        {
        }
        #region プロパティ
        /// <summary>
        /// このオブジェクトの任意属性 
        /// </summary>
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
        public DefineItem No
        {
            get
            {
                return m_No;
            }
            set
            {
                m_No = value;
            }
        }
        public DefineItem ShortCutIcon
        {
            get
            {
                return m_ShortCutIcon;
            }
            set
            {
                m_ShortCutIcon = value;
            }
        }
        #endregion
    }
}
