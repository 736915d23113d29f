namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SingleSignOnSettingNS
{
    /// <summary>
    /// Definition of single sign on setting
    /// </summary>
    public class SingleSignOnSettingDetail
    {
        ApplicationRegistration m_ApplicationRegistration;
        string m_Enable;

        /// <summary>
        /// Constructor
        /// </summary>
        public SingleSignOnSettingDetail()
        {
            // ApplicationRegistration starts null, meaning absent. Clone and Equals keep null
            // distinct from an empty registration.
            m_ApplicationRegistration = null;
        }

        /// <summary>
        /// Method to implement deep copy of the SingleSignOnSettingDetail class
        /// </summary>
        /// <returns>SingleSignOnSettingDetail class instance after deep copy</returns>
        public SingleSignOnSettingDetail Clone()
        {
            SingleSignOnSettingDetail dest = new SingleSignOnSettingDetail();

            // The registration is cloned only when present, and Enable is a shared immutable
            // string. Neither assignment depends on the other, so their order does not matter.
            if (this.m_ApplicationRegistration != null)
            {
                dest.ApplicationRegistration = this.m_ApplicationRegistration.Clone();
            }
            dest.Enable = this.m_Enable;

            return dest;
        }

        /// <summary>
        /// Method to implement compare the SingleSignOnSettingDetail class
        /// </summary>
        /// <param name="obj">SingleSignOnSettingDetail class instance</param>
        /// <returns>Comparison result(true:equal、false:unequal)</returns>
        public bool Equals(SingleSignOnSettingDetail obj)
        {
            // A null argument is never equal. The registration is compared before Enable, and the
            // first difference returns false.
            if (obj != null)
            {
                // ApplicationRegistration
                if ((this.m_ApplicationRegistration == null && obj.ApplicationRegistration != null) || (this.m_ApplicationRegistration != null && obj.ApplicationRegistration == null))
                {
                    return false;
                }
                else if (this.m_ApplicationRegistration != null && obj.ApplicationRegistration != null && (!obj.ApplicationRegistration.Equals(this.m_ApplicationRegistration)))
                {
                    return false;
                }
                // Enable
                if ((this.m_Enable == null && obj.Enable != null) || (this.m_Enable != null && obj.Enable == null))
                {
                    return false;
                }
                else if (this.m_Enable != null && obj.Enable != null && (!obj.Enable.Equals(this.m_Enable)))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Application Registration
        /// </summary>
        public ApplicationRegistration ApplicationRegistration
        {
            get { return m_ApplicationRegistration; }
            set { m_ApplicationRegistration = value; }
        }

        /// <summary>
        /// Enables Single Sign On
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
    /// <summary>
    /// Definition of application registration
    /// </summary>
    public class ApplicationRegistration
    {
        string m_No;

        /// <summary>
        /// Constructor
        /// </summary>
        public ApplicationRegistration()
        {
        }

        /// <summary>
        /// Method to implement deep copy of the ApplicationRegistration class
        /// </summary>
        /// <returns>ApplicationRegistration class instance after deep copy</returns>
        public ApplicationRegistration Clone()
        {
            ApplicationRegistration dest = new ApplicationRegistration();

            dest.No = this.m_No;

            return dest;
        }

        /// <summary>
        /// Method to implement compare the ApplicationRegistration class
        /// </summary>
        /// <param name="obj">ApplicationRegistration class instance</param>
        /// <returns>Comparison result(true:equal、false:unequal)</returns>
        public bool Equals(ApplicationRegistration obj)
        {
            // A null argument is never equal, even when No is null here.
            if (obj != null)
            {
                // No
                if ((this.m_No == null && obj.No != null) || (this.m_No != null && obj.No == null))
                {
                    return false;
                }
                else if (this.m_No != null && obj.No != null && (!obj.No.Equals(this.m_No)))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Registration number
        /// </summary>
        public string No
        {
            get { return m_No; }
            set { m_No = value; }
        }
    }
}
