using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResSetCustomControlNS
{
    /// <summary>
    /// It has the acquisition result of the application fixed form.
    /// </summary>
    public class ApplicationRegistration
    {
        /// <summary>
        /// It has the definition information of This.
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// It has the serial number.
        /// </summary>
        private DefineItem m_No;
        /// <summary>
        /// Initialization
        /// </summary>
        public ApplicationRegistration()
        {
        }
        /// <summary>
        /// Acquire & Set the definition information of This.
        /// </summary>
        public DefineItem ThisItem
        {
            // The constructor sets nothing, so ThisItem and No keep their default values until a
            // caller assigns them. Neither accessor checks or converts the value.
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Acquire & Set the serial number.
        /// </summary>
        public DefineItem No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
