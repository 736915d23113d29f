/*
 * Finds an OID in a brand XML file under .\Config by matching "spec" elements on an attribute,
 * then returning the text of their oid_prefix element.
 */
using System;
using System.Xml;

namespace GARVAREN.SNMP
{
    /// <summary>
    /// XML文件读取类
    /// </summary>
    public class XmlFileRead
    {
        /// <summary>
        /// 品牌文件读取
        /// </summary>
        /// <param name="BrandName">品牌文件路径</param>
        /// <param name="ObjectName">查找对象</param>
        /// <param name="name">节点名称</param>
        /// <param name="oid_prefix">OID前缀</param>
        /// <returns>OID</returns>
        public static string FileXmlRead(string BrandName, string ObjectName,string name, string oid_prefix)
        {
            try
            {
                XmlDocument xmlRead = new XmlDocument();
                // Clearing the resolver stops Load from fetching external DTDs or entities that
                // the file refers to.
                xmlRead.XmlResolver = null;
                string OID = "";
                // The path is relative to the current working directory, and BrandName must
                // already include the file extension.
                String FileName = ".\\Config\\" + BrandName;

                xmlRead.Load(FileName);
                XmlElement xmlEleRead = xmlRead.DocumentElement;

                XmlNodeList specList = xmlEleRead.GetElementsByTagName("spec");
                if (specList != null)
                {
                    foreach (XmlNode specNode in specList)
                    {
                        string strType = ((XmlElement)specNode).GetAttribute(name);
                        if (strType == ObjectName)
                        {
                            // GetElementsByTagName searches all descendants, not only direct
                            // children.
                            XmlNodeList oidStrings = ((XmlElement)specNode).GetElementsByTagName(oid_prefix);
                            // With zero or several matches OID stays as it was. The loop never
                            // breaks, so a later matching spec overwrites an earlier one.
                            if (oidStrings.Count == 1)
                            {
                                OID = oidStrings[0].InnerText;
                            }
                        }
                    }
                }
                // A miss returns "", so callers can tell it apart from the "0" of a failed load or
                // parse.
                return OID;
            }
            catch (Exception)
            {
                return "0";
            }

        }
    }
}
