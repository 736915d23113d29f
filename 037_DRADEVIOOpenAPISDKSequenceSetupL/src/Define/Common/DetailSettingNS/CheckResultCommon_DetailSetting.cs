/*
 * Three plain holder classes for detail settings, each keeping a ThisItem DefineItem for the
 * object itself plus named members, with no logic beyond get and set. ScreenPartsList and
 * PullPrint nest further objects (ScreenParts, OpenAPIProtocolSetting, PullFunction), so a filled
 * tree is reached by walking properties downward from whichever object owns them. Every member
 * keeps its type's default value until a caller assigns it. No setter validates or transforms what
 * it receives, so any required-ness noted beside a field is not enforced by these classes.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.DetailSettingNS
{
    /// <summary>
    /// Holds only two DefineItem members, and this class does not link Type to ThisItem in any way.
    /// </summary>
    public class ToolBarSetting
    {
        private DefineItem m_ThisItem; //string 任意属性ナシ
        private DefineItem m_Type; //string 必須属性無し

        public ToolBarSetting()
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
        #endregion
    }
    /// <summary>
    /// ArraySize is kept as its own DefineItem next to a single ScreenParts object, and nothing
    /// here derives one from the other or checks that they agree.
    /// </summary>
    public class ScreenPartsList
    {
        private DefineItem m_ThisItem; //string 任意属性ナシ
        private DefineItem m_ArraySize; //int 必須属性無し
        private ScreenParts m_ScreenParts;

        public ScreenPartsList()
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
        public DefineItem ArraySize
        {
            get
            {
                return m_ArraySize;
            }
            set
            {
                m_ArraySize = value;
            }
        }
        public ScreenParts ScreenParts
        {
            get
            {
                return m_ScreenParts;
            }
            set
            {
                m_ScreenParts = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// Unlike the other two classes here, its ThisItem is noted as carrying a required attribute.
    /// It groups a protocol setting object with a pull function object.
    /// </summary>
    public class PullPrint
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        private OpenAPIProtocolSetting m_OpenAPIProtocolSetting;
        private PullFunction m_PullFunction;

        public PullPrint()
        {
        }
        #region プロパティ
        /// <summary>
        /// このオブジェクトの必須属性 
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
        public OpenAPIProtocolSetting OpenAPIProtocolSetting
        {
            get
            {
                return m_OpenAPIProtocolSetting;
            }
            set
            {
                m_OpenAPIProtocolSetting = value;
            }
        }
        public PullFunction PullFunction
        {
            get
            {
                return m_PullFunction;
            }
            set
            {
                m_PullFunction = value;
            }
        }
        #endregion
    }
}
