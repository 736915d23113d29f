/*
 * Declares three separate data holders: FrameEraseSetting, CenterEraseAmount and
 * AdjustRotationList. FrameEraseSetting joins a DefineItem with an EnableList, an EraseTypeList
 * and a FrameEraseAmount. CenterEraseAmount pairs a DefineItem with a CenterEraseSettingRange.
 * AdjustRotationList keeps three DefineItem values: the item itself, an array size and one
 * AdjustRotation entry. Every property reads and writes its backing field directly, with no
 * validation or null check, so members never assigned stay null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using System.Xml.Schema;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
   public class FrameEraseSetting
    {
        #region メンバー

        private DefineItem m_ThisItem;

        private EnableList m_EnableList;

        private EraseTypeList m_EraseTypeList;

        /// <summary>
        /// Typed as FrameEraseAmount, which is not the same type as CenterEraseAmount declared in
        /// this file.
        /// </summary>
        private FrameEraseAmount m_EraseAmount;

        #endregion

        # region プロパティ

        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public EnableList EnableList {
            get { return m_EnableList; }
            set { m_EnableList = value; }
        }

        public EraseTypeList EraseTypeList {
            get { return m_EraseTypeList; }
            set { m_EraseTypeList = value; }
        }

        public FrameEraseAmount EraseAmount {
            get { return m_EraseAmount; }
            set { m_EraseAmount = value; }
        }

        #endregion
    }

   public class CenterEraseAmount
   {
       #region メンバー

       private DefineItem m_ThisItem;

       /// <summary>
       /// Typed as CenterEraseSettingRange, so only that range type can be stored here.
       /// </summary>
       private CenterEraseSettingRange m_SettingRange;

       #endregion

       # region プロパティ

       public DefineItem ThisItem
       {
           get { return m_ThisItem; }
           set { m_ThisItem = value; }
       }

       public CenterEraseSettingRange SettingRange
       {
           get { return m_SettingRange; }
           set { m_SettingRange = value; }
       }

       #endregion
   }

   public class AdjustRotationList
    {
        #region メンバー

        private DefineItem m_ThisItem;
        private DefineItem m_ArraySize;
        /// <summary>
        /// Holds one DefineItem rather than a collection, although the class sits beside a separate
        /// ArraySize item.
        /// </summary>
        private DefineItem m_AdjustRotation;

        #endregion

        # region プロパティ


        public DefineItem ThisItem {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }

        public DefineItem ArraySize {
            get { return m_ArraySize; }
            set { m_ArraySize = value; }
        }

        public DefineItem AdjustRotation {
            get { return m_AdjustRotation; }
            set { m_AdjustRotation = value; }
        }

        #endregion
    }
}
