/*
 * Holder for the maximum custom size, keeping the object's ThisItem plus X and Y DefineItem
 * members with plain get/set access and no checks.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// カスタム定型処理の最大値情報
    /// </summary>
    public class CustomSizeMax
    {
        private DefineItem m_ThisItem; //string 必須属性アリ
        /// <summary>
        /// X and Y are stored independently, and no bound, sign or relation between them is
        /// enforced here, so a caller can set either one alone or leave both unassigned.
        /// </summary>
        private DefineItem m_X; //Int 必須属性無し
        private DefineItem m_Y; //Int 必須属性無し

        public CustomSizeMax()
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
        public DefineItem X
        {
            get
            {
                return m_X;
            }
            set
            {
                m_X = value;
            }
        }
        public DefineItem Y
        {
            get
            {
                return m_Y;
            }
            set
            {
                m_Y = value;
            }
        }
        #endregion
    }
}
