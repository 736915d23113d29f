/*
 * Holds a single string, Enable, with a Clone that copies it into a new instance. Its Equals
 * treats two nulls as equal and one null as a mismatch, and otherwise compares the strings
 * ordinally.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.OpenAPISettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HttpSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.HtmlRemoteSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS
{
    #region NEW class: Define V4_9 of DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetRemoteSetupNS namespace in V4.12.0.3
    public class SoundSetting
    {

        #region Private member
        /// <summary>
        /// Kept as a string, so any text is stored; nothing here limits its values.
        /// </summary>
        private string m_Enable;
        #endregion
        #region Public Method

        public SoundSetting()
        {
        }

        public SoundSetting Clone()
        {
            SoundSetting retObj = new SoundSetting();
            retObj.Enable = m_Enable;
            return retObj;
        }

        /// <summary>
        /// Returns false for a null argument. Example: Enable null on both sides gives true, "1"
        /// against "1" gives true, and "1" against null gives false.
        /// </summary>
        public bool Equals(SoundSetting obj)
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
        #endregion

    }
    #endregion
}
