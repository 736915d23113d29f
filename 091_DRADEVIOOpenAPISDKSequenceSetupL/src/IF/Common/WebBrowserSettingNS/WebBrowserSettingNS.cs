namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    /// <summary>
    /// Definition of TLS1.0 setting
    /// </summary>
    public class BrowserTLS10
    {
        string m_Enable;

        /// <summary>
        /// Constructor
        /// </summary>
        public BrowserTLS10()
        {
        }

        /// <summary>
        /// Method to implement deep copy of the BrowserTLS10 class
        /// </summary>
        /// <returns>BrowserTLS10 class instance after deep copy</returns>
        public BrowserTLS10 Clone()
        {
            BrowserTLS10 dest = new BrowserTLS10();

            // The string reference is shared, which is a full copy because strings are immutable.
            dest.Enable = this.m_Enable;

            return dest;
        }

        /// <summary>
        /// Method to implement compare the BrowserTLS10 class
        /// </summary>
        /// <param name="obj">BrowserTLS10 class instance</param>
        /// <returns>Comparison result(true:equal、false:unequal)</returns>
        public bool Equals(BrowserTLS10 obj)
        {
            // A null argument is never equal. A null Enable on both sides matches, and non-null
            // values compare ordinally and case-sensitively.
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
        /// TLS1.0 setting
        /// </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
    /// <summary>
    /// Definition for favorite operation settings
    /// </summary>
    public class BrowserFavoriteSetting
    {
        string m_ProcessType;
        BrowserFavoriteList m_BrowserFavoriteList;

        /// <summary>
        /// Constructor
        /// </summary>
        public BrowserFavoriteSetting()
        {
            // The favourite list starts null, meaning no list was given. This is kept distinct
            // from an empty list.
            m_BrowserFavoriteList = null;
        }

        /// <summary>
        /// Method to implement deep copy of the BrowserFavoriteSetting class
        /// </summary>
        /// <returns>BrowserFavoriteSetting class instance after deep copy</returns>
        public BrowserFavoriteSetting Clone()
        {
            BrowserFavoriteSetting dest = new BrowserFavoriteSetting();

            dest.ProcessType = this.m_ProcessType;
            // The list is cloned through its own Clone only when present. A null list stays null
            // in the copy.
            if (this.m_BrowserFavoriteList != null)
            {
                dest.BrowserFavoriteList = this.m_BrowserFavoriteList.Clone();
            }

            return dest;
        }

        /// <summary>
        /// Method to implement compare the BrowserFavoriteSetting class
        /// </summary>
        /// <param name="obj">BrowserFavoriteSetting class instance</param>
        /// <returns>Comparison result(true:equal、false:unequal)</returns>
        public bool Equals(BrowserFavoriteSetting obj)
        {
            // A null argument is never equal. ProcessType is checked first, then the list, and the
            // first difference returns false.
            if (obj != null)
            {
                // ProcessType
                if ((this.m_ProcessType == null && obj.ProcessType != null) || (this.m_ProcessType != null && obj.ProcessType == null))
                {
                    return false;
                }
                else if (this.m_ProcessType != null && obj.ProcessType != null && (!obj.ProcessType.Equals(this.m_ProcessType)))
                {
                    return false;
                }
                // BrowserFavoriteList
                if ((this.m_BrowserFavoriteList == null && obj.BrowserFavoriteList != null) || (this.m_BrowserFavoriteList != null && obj.BrowserFavoriteList == null))
                {
                    return false;
                }
                else if (this.m_BrowserFavoriteList != null && obj.BrowserFavoriteList != null && (!obj.BrowserFavoriteList.Equals(this.m_BrowserFavoriteList)))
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
        /// Process type
        /// </summary>
        public string ProcessType
        {
            get { return m_ProcessType; }
            set { m_ProcessType = value; }
        }

        /// <summary>
        /// List of URL of the Web page of the Browse function to register as a bookmark
        /// </summary>
        public BrowserFavoriteList BrowserFavoriteList
        {
            get { return m_BrowserFavoriteList; }
            set { m_BrowserFavoriteList = value; }
        }
    }
}
