// Stand-in for the device vendor's OpenAPI SDK library MessageLink4_7Library (not served): the same class as in MessageLink5_1Library (part 081), under this version's namespace.
using System;
using DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.MessageLink4_7Library.IF.AppReqExtSetApplicationInfoNS
{
    public class ApplicationRegistration
    {
        private string m_No;

        public ApplicationRegistration()
        {            
        }
        
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration applicationRegistration = new ApplicationRegistration();
            applicationRegistration.No = this.m_No;
            return applicationRegistration;
        }
        
        public bool Equals(ApplicationRegistration obj)
        {
            if (obj != null)
            {
                if (this.m_No == null && obj.No != null)
                    return false;
                if (this.m_No != null && obj.No == null)
                    return false;
                if ((this.m_No != null && obj.No != null) && !obj.No.Equals(this.m_No))
                    return false;
                        
                return true;
            }
            else
            {
                return false;
            }
        }
            
        public string No
        {
            get
            {
                return this.m_No;
            }
            set
            {
                this.m_No = value;
            }
        }
    }
}
