/*
 * Holds a scan configuration node as two nullable references, a DefineItem and a
 * SpecialAddressList, behind plain get/set properties that neither check nor copy what they are
 * given.
 */
using DRADEVIO.OpenAPISDK.MessageSetupCheckLibrary.Define;
using DRADEVIO.OpenAPISDK.CommonLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.MessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupCheckLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.AccountMapConfigurationNS
{
    public class ScanConfiguration
    {
        /// <summary>
        /// Stays null until a caller assigns it; nothing here creates it, so readers must test for
        /// null.
        /// </summary>
        CheckData.DefineItem m_ThisItem = null;
        SpecialAddressListNS.SpecialAddressList m_SpecialAddressList = null;

        public ScanConfiguration()
        {
        }
        public CheckData.DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// The setter stores the reference itself, so later changes made through the caller's
        /// instance show up here too.
        /// </summary>
        public SpecialAddressListNS.SpecialAddressList SpecialAddressList
        {
            get { return m_SpecialAddressList; }
            set { m_SpecialAddressList = value; }
        }
    }
}
