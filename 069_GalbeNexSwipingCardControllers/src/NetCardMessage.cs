/*
 * Holds one message as a set of named string fields plus an optional trailing byte block, which
 * NetCardMessageParser fills from received bytes and turns back into bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalbeNex.SwipingCard.Controllers
{
    /// <summary>
    /// 消息
    /// </summary>
    public class NetCardMessage
    {
        /// <summary>
        /// Default comparer, so names are case-sensitive, and Add throws on a name already present.
        /// </summary>
        private System.Collections.Specialized.HybridDictionary fieldDic = new System.Collections.Specialized.HybridDictionary();

        public System.Collections.ICollection FieldNames
        {
            get
            {
                return fieldDic.Keys;
            }
        }

        public void addField(string sFieldName, string sFieldValue)
        {
            fieldDic.Add(sFieldName, sFieldValue);
        }
        /// <summary>
        /// Returns the stored value trimmed, or null when the name is absent or its value is null.
        /// </summary>
        public string getFieldValue(string sFieldName)
        {
            if (fieldDic.Contains(sFieldName))
            {
                string fv = fieldDic[sFieldName] as string;
                if (fv != null)
                    return fv.Trim();
                else
                    return null;
            }
            return null;
        }

        private byte[] affix;
        public byte[] Affix
        {
            get
            {
                return affix;
            }
            // Stores its own copy, so later changes to the caller's array don't reach the message;
            // a null value throws.
            set
            {
                affix = new byte[value.Length];
                value.CopyTo(affix, 0);
            }
        }
    }
}
