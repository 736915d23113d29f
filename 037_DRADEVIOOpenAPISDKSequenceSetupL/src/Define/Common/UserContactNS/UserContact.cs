/*
 * A plain data holder for a user contact entry. It groups five DefineItem values: the entry's own
 * item and its Contact, InternalNumber, Location and Name parts. Every property passes values
 * through to its field without validation.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.UserContactNS 
{
    public class UserContact
    {  
        /// <summary>
        /// All five fields default to null. Nothing here requires any of them to be set before it
        /// is read, so callers must be ready for null.
        /// </summary>
        private DefineItem m_ThisItem;
        private DefineItem m_Contact;
        private DefineItem m_InternalNumber;
        private DefineItem m_Location;
        private DefineItem m_Name;

        //属性の宣言
        public DefineItem ThisItem { get { return m_ThisItem; } set { m_ThisItem = value; } }
        public DefineItem Contact { get { return m_Contact; } set { m_Contact = value; } }
        public DefineItem InternalNumber { get { return m_InternalNumber; } set { m_InternalNumber = value; } }
        public DefineItem Location { get { return m_Location; } set { m_Location = value; } }
        public DefineItem Name { get { return m_Name; } set { m_Name = value; } }
    }
}
