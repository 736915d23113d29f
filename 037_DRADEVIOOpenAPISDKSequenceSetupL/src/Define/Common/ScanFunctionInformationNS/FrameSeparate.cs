/*
 * Describes scan frame separation with one member per edge, Top, Bottom, Left and Right, each of
 * its own type, plus a DefineItem for the whole. The properties are plain field accessors, so
 * edges can be set one at a time, and any edge left unset reads back as null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// FrameSeparate定義クラス
    /// </summary>
    public class FrameSeparate
    {
        private DefineItem m_ThisItem;
        /// <summary>
        /// Each edge is stored on its own; the class neither requires all four nor relates their
        /// values, so consistency between opposite edges is left to callers.
        /// </summary>
        private Top m_Top;
        private Bottom m_Bottom;
        private Left m_Left;
        private Right m_Right;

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
        /// Top プロパティ
        /// </summary>
        public Top Top
        {
            // Setting an edge replaces only that edge's field.
            set
            {
                this.m_Top = value;
            }
            get
            {
                return this.m_Top;
            }
        }

        /// <summary>
        /// Bottom プロパティ
        /// </summary>
        public Bottom Bottom
        {
            set
            {
                this.m_Bottom = value;
            }
            get
            {
                return this.m_Bottom;
            }
        }

        /// <summary>
        /// Left プロパティ
        /// </summary>
        public Left Left
        {
            set
            {
                this.m_Left = value;
            }
            get
            {
                return this.m_Left;
            }
        }

        /// <summary>
        /// Right プロパティ
        /// </summary>
        public Right Right
        {
            set
            {
                this.m_Right = value;
            }
            get
            {
                return this.m_Right;
            }
        }
    }
}
