/*
 * Holds the Security element's definition and its Encription sub-definition, and creates both when
 * the object is built.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ImageTransferProtocolSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ImageTransferProtocolSettingNS
{
    public class Security
    {
        /// <summary>
        /// Created here with the name Security, ItemType.Tag and KDMSType.MayElementArray. A fresh
        /// object therefore returns a non-null value from each property until a setter is given
        /// null.
        /// </summary>
        private DefineItem m_ThisItem = new DefineItem("Security", DefineItem.ItemType.Tag, DefineItem.KDMSType.MayElementArray);
        private Encription m_Encription = new Encription();

        #region プロパティ

        public DefineItem ThisItem
        {
            set { m_ThisItem = value; }
            get { return m_ThisItem; }
        }

        public Encription Encription
        {
            set { m_Encription = value; }
            get { return m_Encription; }
        }
        #endregion
    }
}
