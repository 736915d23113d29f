using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SupportFunctionNS
{
    /// <summary>
    /// SupportFunction
    /// </summary>
    public class SupportFunction
    {
        /// <summary>
        /// ThisItem
        /// </summary>
        private DefineItem m_ThisItem = null;
        /// <summary>
        /// Scan
        /// </summary>
        private DefineItem m_Scan = null;
        /// <summary>
        /// Print
        /// </summary>
        private DefineItem m_Print = null;
        /// <summary>
        /// Copy
        /// </summary>
        private DefineItem m_Copy = null;
        /// <summary>
        /// Fax
        /// </summary>
        private DefineItem m_Fax = null;
        /// <summary>
        /// Fax2
        /// </summary>
        private DefineItem m_Fax2 = null;
        /// <summary>
        /// SipFax
        /// </summary>
        private DefineItem m_SipFax = null;
        /// <summary>
        /// IFax
        /// </summary>
        private DefineItem m_IFax = null;
        /// <summary>
        /// IpAddressFax
        /// </summary>
        private DefineItem m_IpAddressFax = null;
        /// <summary>
        /// UsbHostBoard
        /// </summary>
        private DefineItem m_UsbHostBoard = null;

        /// <summary>
        /// プロパティ ThisItem
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem ThisItem
        {
            // Every field starts null, and this getter returns null until a value is set, so
            // callers must check before use.
            get { return m_ThisItem; }
            // Stores the given value with no check, so passing null clears the item again.
            set { m_ThisItem = value; }
        }

        /// <summary>
        /// プロパティ Scan
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Scan
        {
            // Scan, Print, Copy and the fax items are independent, and setting one never changes
            // another.
            get { return m_Scan; }
            set { m_Scan = value; }
        }

        /// <summary>
        /// プロパティ Print
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Print
        {
            get { return m_Print; }
            set { m_Print = value; }
        }

        /// <summary>
        /// プロパティ Copy
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Copy
        {
            get { return m_Copy; }
            set { m_Copy = value; }
        }

        /// <summary>
        /// プロパティ Fax
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Fax
        {
            // Fax and Fax2 are separate items, so a value set on Fax is not seen through Fax2.
            get { return m_Fax; }
            set { m_Fax = value; }
        }

        /// <summary>
        /// プロパティ Fax2
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem Fax2
        {
            get { return m_Fax2; }
            set { m_Fax2 = value; }
        }

        /// <summary>
        /// プロパティ SipFax
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem SipFax
        {
            // SipFax, IFax and IpAddressFax are read the same way: whatever was last set, or null.
            get { return m_SipFax; }
            set { m_SipFax = value; }
        }

        /// <summary>
        /// プロパティ IFax
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem IFax
        {
            get { return m_IFax; }
            set { m_IFax = value; }
        }

        /// <summary>
        /// プロパティ IpAddressFax
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem IpAddressFax
        {
            get { return m_IpAddressFax; }
            set { m_IpAddressFax = value; }
        }

        /// <summary>
        /// プロパティ UsbHostBoard
        /// 取得/設定可能
        /// DefineItemクラス
        /// </summary>
        public DefineItem UsbHostBoard
        {
            // UsbHostBoard follows the same rule: it is null until set, and any value, null
            // included, is taken as is.
            get { return m_UsbHostBoard; }
            set { m_UsbHostBoard = value; }
        }
    }
}
