/*
 * Holds display options: BrowserZoomLevel, BrowserDisplayMode and BrowserSelectionColor as
 * strings, plus twelve optional nested option objects, each of which may be null. Clone copies the
 * strings directly and copies each nested object that is present through its own Clone, so absent
 * objects stay null. Equals checks the fifteen members in field order and stops at the first
 * mismatch; two nulls count as a match. WebBrowserSetting holds an instance of this type as one of
 * its parts, and its Clone and Equals call the ones here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    public class BrowserDisplaySetting
    {

        #region Private member
        /// <summary>
        /// Zoom level and display mode are stored as free text with no checks. Equals compares them
        /// exactly, case included.
        /// </summary>
        private string m_BrowserZoomLevel;
        private string m_BrowserDisplayMode;
        /// <summary>
        /// Each nested option is a separate object held by reference. Null means the option is
        /// absent, and both Clone and Equals test for that before touching it.
        /// </summary>
        private BrowserImage m_BrowserImage;
        private BrowserAnimation m_BrowserAnimation;
        private BrowserTable m_BrowserTable;
        private BrowserJavaScript m_BrowserJavaScript;
        private BrowserCSS m_BrowserCSS;
        private BrowserWordWrap m_BrowserWordWrap;
        private BrowserCombinationCheck m_BrowserCombinationCheck;
        private BrowserRapidRender m_BrowserRapidRender;
        private BrowserPopUpWindow m_BrowserPopUpWindow;
        private BrowserOffLineDisplay m_BrowserOffLineDisplay;
        private BrowserOffLine m_BrowserOffLine;
        private BrowserAutomaticFlash m_BrowserAutomaticFlash;
        /// <summary>
        /// The selection colour is the third string member. It comes after the nested options in
        /// the field list, so Clone and Equals both handle it last.
        /// </summary>
        private string m_BrowserSelectionColor;
        #endregion
        #region Public Method

        /// <summary>
        /// Sets the twelve nested options to absent. The three string members are not assigned and
        /// keep their C# default of null, so any two freshly built instances are equal under
        /// Equals.
        /// </summary>
        public BrowserDisplaySetting()
        {
            this.m_BrowserImage = null;
            this.m_BrowserAnimation = null;
            this.m_BrowserTable = null;
            this.m_BrowserJavaScript = null;
            this.m_BrowserCSS = null;
            this.m_BrowserWordWrap = null;
            this.m_BrowserCombinationCheck = null;
            this.m_BrowserRapidRender = null;
            this.m_BrowserPopUpWindow = null;
            this.m_BrowserOffLineDisplay = null;
            this.m_BrowserOffLine = null;
            this.m_BrowserAutomaticFlash = null;
        }

        /// <summary>
        /// Copies member by member into a new instance. Strings are shared by reference, which is
        /// enough because .NET strings are immutable. Each nested option is copied through its own
        /// Clone only when present. A null option is skipped, since calling Clone on it would
        /// throw, and it stays null in the copy because the constructor left it so.
        /// </summary>
        public BrowserDisplaySetting Clone()
        {
            BrowserDisplaySetting retObj = new BrowserDisplaySetting();
            // These assignments do not depend on one another, so their order inside Clone has no
            // effect on the result.
            retObj.BrowserZoomLevel = m_BrowserZoomLevel;
            retObj.BrowserDisplayMode = m_BrowserDisplayMode;
            // The same guard-and-clone block repeats for each of the twelve nested options. A new
            // option needs its own field, property, block here and pair of checks in Equals;
            // otherwise copies and comparisons will leave it out.
            if (this.m_BrowserImage != null)
            {
                retObj.BrowserImage = this.m_BrowserImage.Clone();
            }
            if (this.m_BrowserAnimation != null)
            {
                retObj.BrowserAnimation = this.m_BrowserAnimation.Clone();
            }
            if (this.m_BrowserTable != null)
            {
                retObj.BrowserTable = this.m_BrowserTable.Clone();
            }
            if (this.m_BrowserJavaScript != null)
            {
                retObj.BrowserJavaScript = this.m_BrowserJavaScript.Clone();
            }
            if (this.m_BrowserCSS != null)
            {
                retObj.BrowserCSS = this.m_BrowserCSS.Clone();
            }
            if (this.m_BrowserWordWrap != null)
            {
                retObj.BrowserWordWrap = this.m_BrowserWordWrap.Clone();
            }
            if (this.m_BrowserCombinationCheck != null)
            {
                retObj.BrowserCombinationCheck = this.m_BrowserCombinationCheck.Clone();
            }
            if (this.m_BrowserRapidRender != null)
            {
                retObj.BrowserRapidRender = this.m_BrowserRapidRender.Clone();
            }
            if (this.m_BrowserPopUpWindow != null)
            {
                retObj.BrowserPopUpWindow = this.m_BrowserPopUpWindow.Clone();
            }
            if (this.m_BrowserOffLineDisplay != null)
            {
                retObj.BrowserOffLineDisplay = this.m_BrowserOffLineDisplay.Clone();
            }
            if (this.m_BrowserOffLine != null)
            {
                retObj.BrowserOffLine = this.m_BrowserOffLine.Clone();
            }
            if (this.m_BrowserAutomaticFlash != null)
            {
                retObj.BrowserAutomaticFlash = this.m_BrowserAutomaticFlash.Clone();
            }
            // Copied last, matching its place in the field list.
            retObj.BrowserSelectionColor = m_BrowserSelectionColor;
            return retObj;
        }

        /// <summary>
        /// Returns true only when all fifteen members match, and false for a null argument. Each
        /// member gets two checks: the first rejects a null paired with a non-null, the second
        /// compares two non-null values. Example: both sides with BrowserZoomLevel "2" and
        /// BrowserDisplayMode null pass the first four checks. If this.BrowserImage is set and
        /// obj.BrowserImage is null, the image check then returns false.
        /// </summary>
        public bool Equals(BrowserDisplaySetting obj)
        {
            if (obj != null)
            {
                // Exactly one side null is a mismatch; when both are null, the comparison moves on
                // to the next check.
                if (this.m_BrowserZoomLevel == null && obj.BrowserZoomLevel != null ||
                    this.m_BrowserZoomLevel != null && obj.BrowserZoomLevel == null)
                {
                    return false;
                }
                
                // The null tests make sure Equals is called only on a non-null string. String
                // equality here is ordinal and case-sensitive.
                if (this.m_BrowserZoomLevel != null && obj.BrowserZoomLevel != null
                    && obj.BrowserZoomLevel.Equals(this.m_BrowserZoomLevel) == false)
                {
                    return false;
                }

                if (this.m_BrowserDisplayMode == null && obj.BrowserDisplayMode != null ||
                    this.m_BrowserDisplayMode != null && obj.BrowserDisplayMode == null)
                {
                    return false;
                }
                
                if (this.m_BrowserDisplayMode != null && obj.BrowserDisplayMode != null
                    && obj.BrowserDisplayMode.Equals(this.m_BrowserDisplayMode) == false)
                {
                    return false;
                }

                // Nested options are compared by calling Equals on the argument's object with this
                // instance's object, so the result depends on how each option type defines
                // equality.
                if (this.m_BrowserImage == null && obj.BrowserImage != null ||
                    this.m_BrowserImage != null && obj.BrowserImage == null)
                {
                    return false;
                }
                
                if (this.m_BrowserImage != null && obj.BrowserImage != null
                    && obj.BrowserImage.Equals(this.m_BrowserImage) == false)
                {
                    return false;
                }

                if (this.m_BrowserAnimation == null && obj.BrowserAnimation != null ||
                    this.m_BrowserAnimation != null && obj.BrowserAnimation == null)
                {
                    return false;
                }
                
                if (this.m_BrowserAnimation != null && obj.BrowserAnimation != null
                    && obj.BrowserAnimation.Equals(this.m_BrowserAnimation) == false)
                {
                    return false;
                }

                if (this.m_BrowserTable == null && obj.BrowserTable != null ||
                    this.m_BrowserTable != null && obj.BrowserTable == null)
                {
                    return false;
                }
                
                if (this.m_BrowserTable != null && obj.BrowserTable != null
                    && obj.BrowserTable.Equals(this.m_BrowserTable) == false)
                {
                    return false;
                }

                // Example for a nested pair: if BrowserJavaScript is null on both sides, both
                // checks pass and the comparison moves on to BrowserCSS.
                if (this.m_BrowserJavaScript == null && obj.BrowserJavaScript != null ||
                    this.m_BrowserJavaScript != null && obj.BrowserJavaScript == null)
                {
                    return false;
                }
                
                if (this.m_BrowserJavaScript != null && obj.BrowserJavaScript != null
                    && obj.BrowserJavaScript.Equals(this.m_BrowserJavaScript) == false)
                {
                    return false;
                }

                if (this.m_BrowserCSS == null && obj.BrowserCSS != null ||
                    this.m_BrowserCSS != null && obj.BrowserCSS == null)
                {
                    return false;
                }
                
                if (this.m_BrowserCSS != null && obj.BrowserCSS != null
                    && obj.BrowserCSS.Equals(this.m_BrowserCSS) == false)
                {
                    return false;
                }

                if (this.m_BrowserWordWrap == null && obj.BrowserWordWrap != null ||
                    this.m_BrowserWordWrap != null && obj.BrowserWordWrap == null)
                {
                    return false;
                }
                
                if (this.m_BrowserWordWrap != null && obj.BrowserWordWrap != null
                    && obj.BrowserWordWrap.Equals(this.m_BrowserWordWrap) == false)
                {
                    return false;
                }

                if (this.m_BrowserCombinationCheck == null && obj.BrowserCombinationCheck != null ||
                    this.m_BrowserCombinationCheck != null && obj.BrowserCombinationCheck == null)
                {
                    return false;
                }
                
                if (this.m_BrowserCombinationCheck != null && obj.BrowserCombinationCheck != null
                    && obj.BrowserCombinationCheck.Equals(this.m_BrowserCombinationCheck) == false)
                {
                    return false;
                }

                if (this.m_BrowserRapidRender == null && obj.BrowserRapidRender != null ||
                    this.m_BrowserRapidRender != null && obj.BrowserRapidRender == null)
                {
                    return false;
                }
                
                if (this.m_BrowserRapidRender != null && obj.BrowserRapidRender != null
                    && obj.BrowserRapidRender.Equals(this.m_BrowserRapidRender) == false)
                {
                    return false;
                }

                if (this.m_BrowserPopUpWindow == null && obj.BrowserPopUpWindow != null ||
                    this.m_BrowserPopUpWindow != null && obj.BrowserPopUpWindow == null)
                {
                    return false;
                }
                
                if (this.m_BrowserPopUpWindow != null && obj.BrowserPopUpWindow != null
                    && obj.BrowserPopUpWindow.Equals(this.m_BrowserPopUpWindow) == false)
                {
                    return false;
                }

                if (this.m_BrowserOffLineDisplay == null && obj.BrowserOffLineDisplay != null ||
                    this.m_BrowserOffLineDisplay != null && obj.BrowserOffLineDisplay == null)
                {
                    return false;
                }
                
                if (this.m_BrowserOffLineDisplay != null && obj.BrowserOffLineDisplay != null
                    && obj.BrowserOffLineDisplay.Equals(this.m_BrowserOffLineDisplay) == false)
                {
                    return false;
                }

                if (this.m_BrowserOffLine == null && obj.BrowserOffLine != null ||
                    this.m_BrowserOffLine != null && obj.BrowserOffLine == null)
                {
                    return false;
                }
                
                if (this.m_BrowserOffLine != null && obj.BrowserOffLine != null
                    && obj.BrowserOffLine.Equals(this.m_BrowserOffLine) == false)
                {
                    return false;
                }

                if (this.m_BrowserAutomaticFlash == null && obj.BrowserAutomaticFlash != null ||
                    this.m_BrowserAutomaticFlash != null && obj.BrowserAutomaticFlash == null)
                {
                    return false;
                }
                
                if (this.m_BrowserAutomaticFlash != null && obj.BrowserAutomaticFlash != null
                    && obj.BrowserAutomaticFlash.Equals(this.m_BrowserAutomaticFlash) == false)
                {
                    return false;
                }

                // The last member compared. It is a string like the first two, so the same exact
                // text comparison applies.
                if (this.m_BrowserSelectionColor == null && obj.BrowserSelectionColor != null ||
                    this.m_BrowserSelectionColor != null && obj.BrowserSelectionColor == null)
                {
                    return false;
                }
                
                if (this.m_BrowserSelectionColor != null && obj.BrowserSelectionColor != null
                    && obj.BrowserSelectionColor.Equals(this.m_BrowserSelectionColor) == false)
                {
                    return false;
                }

                // Reached only when every one of the fifteen members matched or was null on both
                // sides.
                return true;
            }
            // A null argument is never equal to an instance.
            return false;
        }
        #endregion
        #region Public Porperty

        /// <summary>
        /// The properties are plain pass-throughs with no validation. Any value, including null, is
        /// stored as given and later handled by Clone and Equals as described above.
        /// </summary>
        public string BrowserZoomLevel
        {
            get { return m_BrowserZoomLevel; }
            set { m_BrowserZoomLevel = value; }
        }

        public string BrowserDisplayMode
        {
            get { return m_BrowserDisplayMode; }
            set { m_BrowserDisplayMode = value; }
        }

        /// <summary>
        /// Assigning a nested option stores the caller's object itself, so later changes made
        /// through another reference to it are visible here too.
        /// </summary>
        public BrowserImage BrowserImage
        {
            get { return m_BrowserImage; }
            set { m_BrowserImage = value; }
        }

        public BrowserAnimation BrowserAnimation
        {
            get { return m_BrowserAnimation; }
            set { m_BrowserAnimation = value; }
        }

        public BrowserTable BrowserTable
        {
            get { return m_BrowserTable; }
            set { m_BrowserTable = value; }
        }

        public BrowserJavaScript BrowserJavaScript
        {
            get { return m_BrowserJavaScript; }
            set { m_BrowserJavaScript = value; }
        }

        public BrowserCSS BrowserCSS
        {
            get { return m_BrowserCSS; }
            set { m_BrowserCSS = value; }
        }

        public BrowserWordWrap BrowserWordWrap
        {
            get { return m_BrowserWordWrap; }
            set { m_BrowserWordWrap = value; }
        }

        public BrowserCombinationCheck BrowserCombinationCheck
        {
            get { return m_BrowserCombinationCheck; }
            set { m_BrowserCombinationCheck = value; }
        }

        public BrowserRapidRender BrowserRapidRender
        {
            get { return m_BrowserRapidRender; }
            set { m_BrowserRapidRender = value; }
        }

        public BrowserPopUpWindow BrowserPopUpWindow
        {
            get { return m_BrowserPopUpWindow; }
            set { m_BrowserPopUpWindow = value; }
        }

        public BrowserOffLineDisplay BrowserOffLineDisplay
        {
            get { return m_BrowserOffLineDisplay; }
            set { m_BrowserOffLineDisplay = value; }
        }

        public BrowserOffLine BrowserOffLine
        {
            get { return m_BrowserOffLine; }
            set { m_BrowserOffLine = value; }
        }

        public BrowserAutomaticFlash BrowserAutomaticFlash
        {
            get { return m_BrowserAutomaticFlash; }
            set { m_BrowserAutomaticFlash = value; }
        }

        /// <summary>
        /// The setter accepts null, and Equals treats null as matching only another null.
        /// </summary>
        public string BrowserSelectionColor
        {
            get { return m_BrowserSelectionColor; }
            set { m_BrowserSelectionColor = value; }
        }
        #endregion
    }
}
