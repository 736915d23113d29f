/*
 * Holds a single Enable string and supplies a copy method and a typed equality test for it. Clone
 * copies the string reference into a new instance. Equals returns true when both Enable values are
 * null or hold the same characters.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.V3_8.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.WebBrowserSettingNS
{
    /// <summary> BrowserWordWrapのクラスです。  </summary>
    public class BrowserWordWrap
    {
        /// <summary>
        /// Stays null after the empty constructor until Enable is set.
        /// </summary>
        private string m_Enable;
        /// <summary> BrowserWordWrapのコンストラクタです。</summary>
        public BrowserWordWrap() { }
        //-------------------------------------------------------------------------
        // method
        //-------------------------------------------------------------------------
        /// <summary> ディープコピー </summary>
        /// <returns></returns>
        public BrowserWordWrap Clone()
        {
            BrowserWordWrap tmpObj = new BrowserWordWrap();
            // Strings are immutable, so sharing the reference still gives an independent copy.
            tmpObj.Enable = this.m_Enable;
            
            return tmpObj;
        }

        /// <summary> 同値判定 </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(BrowserWordWrap obj)
        {
            if (obj != null)
            {
                // One side null and the other not is a mismatch; two nulls fall through to true.
                if (this.m_Enable == null && obj.Enable != null ||
                    this.m_Enable != null && obj.Enable == null)
                {
                    return false;
                }
                else if (this.m_Enable != null && obj.Enable != null)
                {
                    // Compares ordinally and case-sensitively.
                    if (!obj.Enable.Equals(this.m_Enable))
                    {
                        return false;
                    }
                }
                
                return true;
            }
            // A null argument is never equal.
            return false;
        }

        //-------------------------------------------------------------------------
        //  property
        //-------------------------------------------------------------------------
        /// <summary> Enable(Get/Set) </summary>
        public string Enable
        {
            get { return m_Enable; }
            set { m_Enable = value; }
        }
    }
}
