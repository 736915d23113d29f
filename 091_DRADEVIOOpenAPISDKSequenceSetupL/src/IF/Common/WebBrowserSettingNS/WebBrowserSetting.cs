/*
 * Groups four optional parts, BrowserFavoriteSetting, BrowserHomepageSetting,
 * BrowserDisplaySetting and BrowserBasicSetting, each of which may be null. Clone builds a new
 * instance and clones each part that is present through its own Clone, leaving absent parts null;
 * for the display part this runs BrowserDisplaySetting.Clone. Equals compares the four parts in
 * order, returns at the first mismatch and treats two nulls as equal. There are no plain value
 * members, so the object's content is entirely what its parts hold.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    public class WebBrowserSetting
    {

        #region Private member
        private BrowserFavoriteSetting m_BrowserFavoriteSetting;
        private BrowserHomepageSetting m_BrowserHomepageSetting;
        private BrowserDisplaySetting m_BrowserDisplaySetting;
        private BrowserBasicSetting m_BrowserBasicSetting;
        #endregion
        #region Public Method

        /// <summary>
        /// All four parts start absent, so a new instance is equal to any other new instance.
        /// </summary>
        public WebBrowserSetting()
        {
            this.m_BrowserFavoriteSetting = null;
            this.m_BrowserHomepageSetting = null;
            this.m_BrowserDisplaySetting = null;
            this.m_BrowserBasicSetting = null;
        }

        /// <summary>
        /// Each present part is replaced by the result of its own Clone. A null part is skipped,
        /// which avoids a NullReferenceException, and stays null because the constructor left it
        /// null.
        /// </summary>
        public WebBrowserSetting Clone()
        {
            WebBrowserSetting retObj = new WebBrowserSetting();
            if (this.m_BrowserFavoriteSetting != null)
            {
                retObj.BrowserFavoriteSetting = this.m_BrowserFavoriteSetting.Clone();
            }
            if (this.m_BrowserHomepageSetting != null)
            {
                retObj.BrowserHomepageSetting = this.m_BrowserHomepageSetting.Clone();
            }
            if (this.m_BrowserDisplaySetting != null)
            {
                retObj.BrowserDisplaySetting = this.m_BrowserDisplaySetting.Clone();
            }
            if (this.m_BrowserBasicSetting != null)
            {
                retObj.BrowserBasicSetting = this.m_BrowserBasicSetting.Clone();
            }
            return retObj;
        }

        /// <summary>
        /// Returns false for a null argument and true only when all four parts match. Example: with
        /// BrowserDisplaySetting null on both sides and the other three parts equal, the result is
        /// true. If only this side has a display part, the display check returns false.
        /// </summary>
        public bool Equals(WebBrowserSetting obj)
        {
            if (obj != null)
            {
                // Exactly one side null is a mismatch; two nulls pass on to the next check.
                if (this.m_BrowserFavoriteSetting == null && obj.BrowserFavoriteSetting != null ||
                    this.m_BrowserFavoriteSetting != null && obj.BrowserFavoriteSetting == null)
                {
                    return false;
                }

                // Hands the comparison to the part's own Equals, called on the argument's part
                // with this instance's part.
                if (this.m_BrowserFavoriteSetting != null && obj.BrowserFavoriteSetting != null
                    && obj.BrowserFavoriteSetting.Equals(this.m_BrowserFavoriteSetting) == false)
                {
                    return false;
                }

                if (this.m_BrowserHomepageSetting == null && obj.BrowserHomepageSetting != null ||
                    this.m_BrowserHomepageSetting != null && obj.BrowserHomepageSetting == null)
                {
                    return false;
                }

                if (this.m_BrowserHomepageSetting != null && obj.BrowserHomepageSetting != null
                    && obj.BrowserHomepageSetting.Equals(this.m_BrowserHomepageSetting) == false)
                {
                    return false;
                }

                if (this.m_BrowserDisplaySetting == null && obj.BrowserDisplaySetting != null ||
                    this.m_BrowserDisplaySetting != null && obj.BrowserDisplaySetting == null)
                {
                    return false;
                }

                // This call runs BrowserDisplaySetting.Equals, which compares that object's
                // fifteen members.
                if (this.m_BrowserDisplaySetting != null && obj.BrowserDisplaySetting != null
                    && obj.BrowserDisplaySetting.Equals(this.m_BrowserDisplaySetting) == false)
                {
                    return false;
                }

                if (this.m_BrowserBasicSetting == null && obj.BrowserBasicSetting != null ||
                    this.m_BrowserBasicSetting != null && obj.BrowserBasicSetting == null)
                {
                    return false;
                }

                if (this.m_BrowserBasicSetting != null && obj.BrowserBasicSetting != null
                    && obj.BrowserBasicSetting.Equals(this.m_BrowserBasicSetting) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }
        #endregion
        #region Public Porperty

        /// <summary>
        /// Plain pass-through. The stored reference is the caller's object itself.
        /// </summary>
        public BrowserFavoriteSetting BrowserFavoriteSetting
        {
            get { return m_BrowserFavoriteSetting; }
            set { m_BrowserFavoriteSetting = value; }
        }

        public BrowserHomepageSetting BrowserHomepageSetting
        {
            get { return m_BrowserHomepageSetting; }
            set { m_BrowserHomepageSetting = value; }
        }

        public BrowserDisplaySetting BrowserDisplaySetting
        {
            get { return m_BrowserDisplaySetting; }
            set { m_BrowserDisplaySetting = value; }
        }

        public BrowserBasicSetting BrowserBasicSetting
        {
            get { return m_BrowserBasicSetting; }
            set { m_BrowserBasicSetting = value; }
        }
        #endregion
    }
}
