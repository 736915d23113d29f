/*
 * Holds two string values, PriorityFunction and PriorityFunctionValue, plus two optional nested
 * objects, ApplicationKeyAllocation and AutoReset. Clone copies the strings and clones each nested
 * object that is present. Equals compares the four members in field order, returns false at the
 * first difference and treats two nulls as equal. The properties are unchecked get/set pairs, so
 * the two strings need not be set together.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    public class SystemAutoResetSetting
    {

        #region Private member

        /// <summary>
        /// The function and its value are separate fields. Nothing here ties one to the other, and
        /// Equals compares each on its own as exact text.
        /// </summary>
        private string m_PriorityFunction;

        private string m_PriorityFunctionValue;

        private ApplicationKeyAllocation m_ApplicationKeyAllocation;

        private AutoReset m_AutoReset;

        #endregion
        #region Public Method

        /// <summary>
        /// Both nested objects start absent, and both strings stay at their C# default of null.
        /// </summary>
        public SystemAutoResetSetting()
        {
            this.m_ApplicationKeyAllocation = null;
            this.m_AutoReset = null;
        }

        /// <summary>
        /// The strings are shared with the source, which is harmless because they are immutable.
        /// Nested objects are copied through their own Clone only when non-null.
        /// </summary>
        public SystemAutoResetSetting Clone()
        {
            SystemAutoResetSetting retObj = new SystemAutoResetSetting();
            retObj.PriorityFunction = m_PriorityFunction;
            retObj.PriorityFunctionValue = m_PriorityFunctionValue;
            if (this.m_ApplicationKeyAllocation != null)
            {
                retObj.ApplicationKeyAllocation = this.m_ApplicationKeyAllocation.Clone();
            }
            if (this.m_AutoReset != null)
            {
                retObj.AutoReset = this.m_AutoReset.Clone();
            }
            return retObj;
        }

        /// <summary>
        /// Returns false for a null argument. Example: this with PriorityFunction "A" and
        /// PriorityFunctionValue null, compared with obj holding "A" and "5", fails at the first
        /// check of the value pair because exactly one side is null.
        /// </summary>
        public bool Equals(SystemAutoResetSetting obj)
        {
            if (obj != null)
            {
                if (this.m_PriorityFunction == null && obj.PriorityFunction != null ||
                    this.m_PriorityFunction != null && obj.PriorityFunction == null)
                {
                    return false;
                }
                
                if (this.m_PriorityFunction != null && obj.PriorityFunction != null
                    && obj.PriorityFunction.Equals(this.m_PriorityFunction) == false)
                {
                    return false;
                }

                if (this.m_PriorityFunctionValue == null && obj.PriorityFunctionValue != null ||
                    this.m_PriorityFunctionValue != null && obj.PriorityFunctionValue == null)
                {
                    return false;
                }
                
                if (this.m_PriorityFunctionValue != null && obj.PriorityFunctionValue != null
                    && obj.PriorityFunctionValue.Equals(this.m_PriorityFunctionValue) == false)
                {
                    return false;
                }

                if (this.m_ApplicationKeyAllocation == null && obj.ApplicationKeyAllocation != null ||
                    this.m_ApplicationKeyAllocation != null && obj.ApplicationKeyAllocation == null)
                {
                    return false;
                }
                
                // The nested comparison calls Equals on the argument's object with this instance's
                // object.
                if (this.m_ApplicationKeyAllocation != null && obj.ApplicationKeyAllocation != null
                    && obj.ApplicationKeyAllocation.Equals(this.m_ApplicationKeyAllocation) == false)
                {
                    return false;
                }

                if (this.m_AutoReset == null && obj.AutoReset != null ||
                    this.m_AutoReset != null && obj.AutoReset == null)
                {
                    return false;
                }
                
                if (this.m_AutoReset != null && obj.AutoReset != null
                    && obj.AutoReset.Equals(this.m_AutoReset) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        #endregion
        #region Public Porperty

        public string PriorityFunction
        {
            get { return m_PriorityFunction; }
            set { m_PriorityFunction = value; }
        }

        public string PriorityFunctionValue
        {
            get { return m_PriorityFunctionValue; }
            set { m_PriorityFunctionValue = value; }
        }

        public ApplicationKeyAllocation ApplicationKeyAllocation
        {
            get { return m_ApplicationKeyAllocation; }
            set { m_ApplicationKeyAllocation = value; }
        }

        public AutoReset AutoReset
        {
            get { return m_AutoReset; }
            set { m_AutoReset = value; }
        }
        #endregion
    }
}
