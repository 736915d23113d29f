/*
 * Holds a string Enable value plus two optional nested settings, HttpPswcSetting and
 * HttpIppSetting, each of which may be null. Clone copies the string and clones each nested
 * setting that is present through its own Clone. Equals checks the three members in order and
 * stops at the first difference, counting two nulls as a match.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HttpSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    public class HttpSetting
    {

        #region Private member
        private string m_Enable;
        private HttpPswcSetting m_HttpPswcSetting;
        private HttpIppSetting m_HttpIppSetting;
        #endregion
        #region Public Method

        /// <summary>
        /// Both nested settings start absent, and Enable is left at its C# default of null.
        /// </summary>
        public HttpSetting()
        {
            this.m_HttpPswcSetting = null;
            this.m_HttpIppSetting = null;
        }

        /// <summary>
        /// A null nested setting is skipped rather than cloned, since calling Clone on it would
        /// throw, and it stays null in the copy.
        /// </summary>
        public HttpSetting Clone()
        {
            HttpSetting retObj = new HttpSetting();
            retObj.Enable = m_Enable;
            if (this.m_HttpPswcSetting != null)
            {
                retObj.HttpPswcSetting = this.m_HttpPswcSetting.Clone();
            }
            if (this.m_HttpIppSetting != null)
            {
                retObj.HttpIppSetting = this.m_HttpIppSetting.Clone();
            }
            return retObj;
        }

        /// <summary>
        /// Returns false for a null argument. Example: Enable "1" on both sides and HttpPswcSetting
        /// null on both sides pass the first four checks. An HttpIppSetting present on this side
        /// only then returns false.
        /// </summary>
        public bool Equals(HttpSetting obj)
        {
            if (obj != null)
            {
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                
                if (this.m_Enable != null && obj.Enable != null
                    && obj.Enable.Equals(this.m_Enable) == false)
                {
                    return false;
                }

                if (this.m_HttpPswcSetting == null && obj.HttpPswcSetting != null ||
                    this.m_HttpPswcSetting != null && obj.HttpPswcSetting == null)
                {
                    return false;
                }
                
                // Calls Equals on the argument's nested object with this instance's nested object,
                // so the result follows that type's definition of equality.
                if (this.m_HttpPswcSetting != null && obj.HttpPswcSetting != null
                    && obj.HttpPswcSetting.Equals(this.m_HttpPswcSetting) == false)
                {
                    return false;
                }

                if (this.m_HttpIppSetting == null && obj.HttpIppSetting != null ||
                    this.m_HttpIppSetting != null && obj.HttpIppSetting == null)
                {
                    return false;
                }
                
                if (this.m_HttpIppSetting != null && obj.HttpIppSetting != null
                    && obj.HttpIppSetting.Equals(this.m_HttpIppSetting) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        #endregion
        #region Public Porperty

        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }

        public HttpPswcSetting HttpPswcSetting
        {
            get { return m_HttpPswcSetting; }
            set { m_HttpPswcSetting = value; }
        }

        public HttpIppSetting HttpIppSetting
        {
            get { return m_HttpIppSetting; }
            set { m_HttpIppSetting = value; }
        }
        #endregion
    }
}
