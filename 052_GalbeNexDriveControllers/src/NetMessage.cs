/*
 * One message as named text fields plus an optional byte attachment; NetMessageParser fills it
 * from a package and turns it back into bytes.
 */
using System.Collections;
using System.Collections.Specialized;

namespace GalbeNex.Drive.Controllers
{
    /// <summary>
    /// 消息：字段名/字段值，外加可选的附件字节
    /// </summary>
    public class NetMessage
    {
        private HybridDictionary fieldDic = new HybridDictionary();

        public ICollection FieldNames
        {
            get { return fieldDic.Keys; }
        }

        public void addField(string sFieldName, string sFieldValue)
        {
            // HybridDictionary.Add throws on a name already present, and names are matched
            // case-sensitively.
            fieldDic.Add(sFieldName, sFieldValue);
        }

        public string getFieldValue(string sFieldName)
        {
            if (fieldDic.Contains(sFieldName))
            {
                string fv = fieldDic[sFieldName] as string;
                // Values come back trimmed, so " a " reads as "a"; a field stored as null reads as
                // null, like a missing one.
                return fv != null ? fv.Trim() : null;
            }
            return null;
        }

        private byte[] affix;
        public byte[] Affix
        {
            get { return affix; }
            set
            {
                // The setter keeps its own copy, so later changes to the caller's array don't
                // reach the message; it does not accept null.
                affix = new byte[value.Length];
                value.CopyTo(affix, 0);
            }
        }
    }
}
