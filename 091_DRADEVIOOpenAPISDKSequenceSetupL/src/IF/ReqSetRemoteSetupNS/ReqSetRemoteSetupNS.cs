namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS
{
    /// <summary>
    /// Definition of control information
    /// </summary>
    public class OperatorInfo
    {
        /// <summary>
        /// Null until set. The constructor leaves the key unassigned, and Clone and Equals both
        /// accept null as a valid value.
        /// </summary>
        string m_AuthKey;

        /// <summary>
        /// Constructor
        /// </summary>
        public OperatorInfo()
        {
        }

        /// <summary>
        /// Method to implement deep copy of the OperatorInfo class
        /// </summary>
        /// <returns>OperatorInfo class instance after deep copy</returns>
        public OperatorInfo Clone()
        {
            OperatorInfo dest = new OperatorInfo();

            // Strings are immutable, so sharing the reference still leaves the copy independent of
            // later changes to this instance.
            dest.AuthKey = this.m_AuthKey;

            return dest;
        }

        /// <summary>
        /// Method to implement compare the OperatorInfo class
        /// </summary>
        /// <param name="obj">OperatorInfo class instance</param>
        /// <returns>Comparison result(true:equal、false:unequal)</returns>
        public bool Equals(OperatorInfo obj)
        {
            // This overload is chosen only when the argument's static type is OperatorInfo. Calls
            // made through object use reference equality, because object.Equals is not overridden
            // here. A null argument is never equal, even when this key is also null.
            if (obj != null)
            {
                // AuthKey
                if ((this.m_AuthKey == null && obj.AuthKey != null) || (this.m_AuthKey != null && obj.AuthKey == null))
                {
                    return false;
                }
                else if (this.m_AuthKey != null && obj.AuthKey != null && (!obj.AuthKey.Equals(this.m_AuthKey)))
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
        /// Authentication information(Operator)
        /// </summary>
        public string AuthKey
        {
            get { return m_AuthKey; }
            set { m_AuthKey = value; }
        }
    }
    /// <summary>
    /// Function enable/unable setting
    /// </summary>
    public class SystemAutoResetSetting
    {
        string m_PriorityFunction;
        string m_PriorityFunctionValue;
        AutoReset m_AutoReset;

        /// <summary>
        /// Constructor
        /// </summary>
        public SystemAutoResetSetting()
        {
            // AutoReset starts null, and Clone and Equals treat null as "no auto reset setting"
            // rather than as an empty one.
            m_AutoReset = null;
        }

        /// <summary>
        /// Method to implement deep copy of the SystemAutoResetSetting class
        /// </summary>
        /// <returns>SystemAutoResetSetting class instance after deep copy</returns>
        public SystemAutoResetSetting Clone()
        {
            SystemAutoResetSetting dest = new SystemAutoResetSetting();

            dest.PriorityFunction = this.m_PriorityFunction;
            dest.PriorityFunctionValue = this.m_PriorityFunctionValue;
            // A null child stays null in the copy instead of becoming an empty AutoReset. This
            // keeps Equals true between the source and its copy.
            if (this.m_AutoReset != null)
            {
                dest.AutoReset = this.m_AutoReset.Clone();
            }

            return dest;
        }

        /// <summary>
        /// Method to implement compare the SystemAutoResetSetting class
        /// </summary>
        /// <param name="obj">SystemAutoResetSetting class instance</param>
        /// <returns>Comparison result(true:equal、false:unequal)</returns>
        public bool Equals(SystemAutoResetSetting obj)
        {
            // Fields are checked in declaration order, and the first difference returns false.
            // Both null strings and a both-null AutoReset count as a match.
            if (obj != null)
            {
                // PriorityFunction
                if ((this.m_PriorityFunction == null && obj.PriorityFunction != null) || (this.m_PriorityFunction != null && obj.PriorityFunction == null))
                {
                    return false;
                }
                else if (this.m_PriorityFunction != null && obj.PriorityFunction != null && (!obj.PriorityFunction.Equals(this.m_PriorityFunction)))
                {
                    return false;
                }
                // PriorityFunctionValue
                if ((this.m_PriorityFunctionValue == null && obj.PriorityFunctionValue != null) || (this.m_PriorityFunctionValue != null && obj.PriorityFunctionValue == null))
                {
                    return false;
                }
                else if (this.m_PriorityFunctionValue != null && obj.PriorityFunctionValue != null && (!obj.PriorityFunctionValue.Equals(this.m_PriorityFunctionValue)))
                {
                    return false;
                }
                // AutoReset
                if ((this.m_AutoReset == null && obj.AutoReset != null) || (this.m_AutoReset != null && obj.AutoReset == null))
                {
                    return false;
                }
                else if (this.m_AutoReset != null && obj.AutoReset != null && (!obj.AutoReset.Equals(this.m_AutoReset)))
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
        /// Specify functions that take precedence on touch panel.
        /// </summary>
        public string PriorityFunction
        {
            get { return m_PriorityFunction; }
            set { m_PriorityFunction = value; }
        }

        /// <summary>
        /// Initial value of the functions that take precedence on touch panel.<br />
        /// -FAX AP shows [Automatic selection]
        /// </summary>
        public string PriorityFunctionValue
        {
            get { return m_PriorityFunctionValue; }
            set { m_PriorityFunctionValue = value; }
        }

        /// <summary>
        /// Auto reset off setting
        /// </summary>
        public AutoReset AutoReset
        {
            get { return m_AutoReset; }
            set { m_AutoReset = value; }
        }
    }
    /// <summary>
    /// Definition of balance shortage warning display setting
    /// </summary>
    public class BalanceShortageWarningDisplaySetting
    {
        string m_Enable;

        /// <summary>
        /// Constructor
        /// </summary>
        public BalanceShortageWarningDisplaySetting()
        {
        }

        /// <summary>
        /// Method to implement deep copy of the BalanceShortageWarningDisplaySetting class
        /// </summary>
        /// <returns>BalanceShortageWarningDisplaySetting class instance after deep copy</returns>
        public BalanceShortageWarningDisplaySetting Clone()
        {
            BalanceShortageWarningDisplaySetting dest = new BalanceShortageWarningDisplaySetting();

            dest.Enable = this.m_Enable;

            return dest;
        }

        /// <summary>
        /// Method to implement compare the BalanceShortageWarningDisplaySetting class
        /// </summary>
        /// <param name="obj">BalanceShortageWarningDisplaySetting class instance</param>
        /// <returns>Comparison result(true:equal、false:unequal)</returns>
        public bool Equals(BalanceShortageWarningDisplaySetting obj)
        {
            // Null Enable on both sides counts as equal. A null argument always gives false.
            if (obj != null)
            {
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
        /// Operation permission setting
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
