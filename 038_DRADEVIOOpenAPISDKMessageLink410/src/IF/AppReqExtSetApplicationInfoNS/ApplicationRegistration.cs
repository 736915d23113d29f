using System;
using DRADEVIO.OpenAPISDK;

namespace DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.AppReqExtSetApplicationInfoNS
{
    /// <summary>
    /// Holds a single No value, which is the only field that copying and comparison cover.
    /// </summary>
    public class ApplicationRegistration
    {
        private string m_No;

        /// <summary>
        /// Create a new instance.
        /// </summary>
        public ApplicationRegistration()
        {            
        }
        
        /// <summary>
        /// Copy the instance to a new instance.
        /// </summary>
        /// <returns>The copied instance.</returns>
        public ApplicationRegistration Clone()
        {
            // Copying the string reference is enough, since strings are immutable.
            ApplicationRegistration applicationRegistration = new ApplicationRegistration();
            applicationRegistration.No = this.m_No;
            return applicationRegistration;
        }
        
        /// <summary>
        /// Determines whether the specified obj is same as the current instance.
        /// </summary>
        /// <param name="obj">The instance to compare with the current instance.</param>
        /// <returns>true if the specified obj is equal to the current instance; otherwise, false. </returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // Two null No values are equal. Otherwise the strings compare ordinal and
            // case-sensitive, so "01" and "1" differ.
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
            
        /// <summary>
        /// Gets/Sets The number of the function which is used to start Application.
        /// </summary>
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
