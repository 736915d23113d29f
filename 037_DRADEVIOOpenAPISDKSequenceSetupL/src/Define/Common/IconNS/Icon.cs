/*
 * Holds six independent DefineItem entries, ThisItem plus No, Width, Height, ColorTone and
 * PaletteNo, each exposed by a plain get/set property. Nothing here compares or validates them, so
 * no rule tying Width to Height or ColorTone to PaletteNo is kept by this class.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.IconNS
{
    public class Icon
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        /// <summary>
        /// Fields start as separate new DefineItem values, so a fresh Icon never hands out null,
        /// and a fresh Icon's items are not shared with another's.
        /// </summary>
        private DefineItem m_No = new DefineItem();
        private DefineItem m_Width = new DefineItem();
        private DefineItem m_Height = new DefineItem();
        private DefineItem m_ColorTone = new DefineItem();
        private DefineItem m_PaletteNo = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //No
        public DefineItem No
        {
            get { return this.m_No; }
            set { this.m_No = value; }
        }
        //Width
        public DefineItem Width
        {
            get { return this.m_Width; }
            set { this.m_Width = value; }
        }
        //Height
        public DefineItem Height
        {
            get { return this.m_Height; }
            set { this.m_Height = value; }
        }
        //ColorTone
        public DefineItem ColorTone
        {
            get { return this.m_ColorTone; }
            set { this.m_ColorTone = value; }
        }
        //PaletteNo
        public DefineItem PaletteNo
        {
            get { return this.m_PaletteNo; }
            set { this.m_PaletteNo = value; }
        }
    }
}
