/*
 * Holds one connection address as a string and provides a copy method and a typed equality test.
 * Clone builds a new instance holding the same string reference. Equals treats two nulls as equal,
 * a null against a non-null as unequal, and otherwise compares the strings.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.V3_8.IF;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V3_8.IF;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.LdapSettingNS
{
    /// <summary> ConnectionDataのクラスです。  </summary>
    public class ConnectionData
    {
        private string m_Address;
        /// <summary> ConnectionDataのコンストラクタです。</summary>
        public ConnectionData() { }
        //-------------------------------------------------------------------------
        // method
        //-------------------------------------------------------------------------
        /// <summary> ディープコピー </summary>
        /// <returns></returns>
        public ConnectionData Clone()
        {
            ConnectionData tmpObj = new ConnectionData();
            // Copying the reference gives an independent copy because strings are immutable.
            tmpObj.Address = this.m_Address;
            
            return tmpObj;
        }

        /// <summary> 同値判定 </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(ConnectionData obj)
        {
            if (obj != null)
            {
                // Exactly one side null is a mismatch; both null falls through to true.
                if (this.m_Address == null && obj.Address != null ||
                    this.m_Address != null && obj.Address == null)
                {
                    return false;
                }
                else if (this.m_Address != null && obj.Address != null)
                {
                    // String.Equals is ordinal and case-sensitive, so "a" and "A" differ.
                    if (!obj.Address.Equals(this.m_Address))
                    {
                        return false;
                    }
                }
                
                return true;
            }
            // A null argument is never equal, even when this Address is null.
            return false;
        }

        //-------------------------------------------------------------------------
        //  property
        //-------------------------------------------------------------------------
        /// <summary> Address(Get/Set) </summary>
        public string Address
        {
            get { return m_Address; }
            set { m_Address = value; }
        }
    }
}
