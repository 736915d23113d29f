/*
 * Represents a time-zone offset as separate Hour and Minute strings, with a copy method and a
 * typed equality test. Equals checks Hour first, then Minute, and returns false at the first
 * mismatch in nullness or text; both null counts as a match.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.V3_8.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetRemoteSetupNS
{
    /// <summary> タイムゾーンのクラスです。  </summary>
    public class TimeZone
    {
        /// <summary>
        /// Kept as a string, so no numeric range is enforced, and "9" and "09" are different values
        /// for Equals.
        /// </summary>
        private string m_Hour;
        private string m_Minute;
        /// <summary> TimeZoneのコンストラクタです。</summary>
        public TimeZone() { }
        //-------------------------------------------------------------------------
        // method
        //-------------------------------------------------------------------------
        /// <summary> ディープコピー </summary>
        /// <returns></returns>
        public TimeZone Clone()
        {
            // Inside this namespace the name TimeZone binds to this class rather than
            // System.TimeZone, because types of the enclosing namespace take precedence over using
            // directives.
            TimeZone tmpObj = new TimeZone();
            // Sharing the immutable strings gives an independent copy.
            tmpObj.Hour = this.m_Hour;
            tmpObj.Minute = this.m_Minute;
            
            return tmpObj;
        }

        /// <summary> 同値判定 </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(TimeZone obj)
        {
            if (obj != null)
            {
                // One side null and the other not means unequal.
                if (this.m_Hour == null && obj.Hour != null ||
                    this.m_Hour != null && obj.Hour == null)
                {
                    return false;
                }
                else if (this.m_Hour != null && obj.Hour != null)
                {
                    // Ordinal, case-sensitive comparison of the two texts.
                    if (!obj.Hour.Equals(this.m_Hour))
                    {
                        return false;
                    }
                }
                if (this.m_Minute == null && obj.Minute != null ||
                    this.m_Minute != null && obj.Minute == null)
                {
                    return false;
                }
                else if (this.m_Minute != null && obj.Minute != null)
                {
                    if (!obj.Minute.Equals(this.m_Minute))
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
        /// <summary> Hour(Get/Set) </summary>
        public string Hour
        {
            get { return m_Hour; }
            // No validation; any string, or null, is stored.
            set { m_Hour = value; }
        }
        /// <summary> Minute(Get/Set) </summary>
        public string Minute
        {
            get { return m_Minute; }
            set { m_Minute = value; }
        }
    }
}
