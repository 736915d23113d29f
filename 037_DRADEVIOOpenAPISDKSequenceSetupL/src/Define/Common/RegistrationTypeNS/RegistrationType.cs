/*
 * Holds two DefineItem entries, ThisItem and Type, each created per instance and exposed through a
 * plain get/set property with no checks.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.RegistrationTypeNS
{
    public class RegistrationType
    {
        private DefineItem m_ThisItem = new DefineItem();//è¦ç´ ãªãã¸ã§ã¯ã
        private DefineItem m_Type = new DefineItem();

        //è¦ç´ ãªãã¸ã§ã¯ã
        public DefineItem ThisItem
        {
            get { return this.m_ThisItem; }
            set { this.m_ThisItem = value; }
        }
        //Type
        public DefineItem Type
        {
            get { return this.m_Type; }
            // The setter stores whatever it is given, null included.
            set { this.m_Type = value; }
        }
    }
}
