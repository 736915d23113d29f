/*
 * Holds three string settings for an HID card device: a block number, a start position and an ID.
 * Clone copies the three strings, and Equals compares them in that order, returning false at the
 * first one-sided null or differing value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.Common.CertDeviceSettingNS
{
    /// <summary>
    /// HIDSettingを定義したクラスです。
    /// </summary> 
    public class HIDSetting
    {
//<title id="20009/HIDSetting/m_BlockNo">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// BlockNoを定義したタグです。
//</title>

      private string m_BlockNo;

//<title id="20001/HIDSetting/m_StartPosition">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// StartPositionを定義したタグです。
//</title>

      private string m_StartPosition;


//<title id="20002/HIDSetting/m_ID">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
// IDを定義したタグです。
//</title>
      private string m_ID;

      /// <summary>
      /// クラスの内容をコピーしたものを返します。
      /// </summary> 
      public HIDSetting Clone()
      {
        // Copying the references gives an independent copy of the values, since strings are
        // immutable.
        HIDSetting obj = new HIDSetting() ;
        obj.BlockNo = m_BlockNo ;
        obj.StartPosition = m_StartPosition ;
        obj.ID = m_ID ;
        return obj;
		  }

      /// <summary>
      /// クラスの内容が同じかどうかを返します。
      /// </summary> 
      public bool Equals(HIDSetting obj)
      {
          // A null argument gives false, and members that are null on both sides count as equal.
          if (obj != null)
          {
              if ((this.m_BlockNo == null && obj.BlockNo != null)
                 || (this.m_BlockNo != null && obj.BlockNo == null))
              {
                   return false;
              }
              // BlockNo is compared as text, so "1" and "01" are different even though they would
              // parse to the same number.
              if (this.m_BlockNo != null && obj.BlockNo != null && !obj.BlockNo.Equals(m_BlockNo))
              {
                   return false;
              }
              if ((this.m_StartPosition == null && obj.StartPosition != null)
                 || (this.m_StartPosition != null && obj.StartPosition == null))
              {
                   return false;
              }
              // StartPosition is also compared ordinally, so a leading space or zero makes two
              // values unequal.
              if (this.m_StartPosition != null && obj.StartPosition != null && !obj.StartPosition.Equals(m_StartPosition))
              {
                   return false;
              }
              if ((this.m_ID == null && obj.ID != null)
                 || (this.m_ID != null && obj.ID == null))
              {
                   return false;
              }
              // IDs are compared case-sensitively, so "AB" and "ab" differ.
              if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(m_ID))
              {
                   return false;
              }
              return true;
          }
          return false;
      }

// <define id="20009">
      public string BlockNo
      {
          get { return m_BlockNo; }
          set { this.m_BlockNo = value; }
      }
// </define>
// <define id="20001">
      public string StartPosition
      {
          get { return m_StartPosition; }
          set { this.m_StartPosition = value; }
      }
// </define>
// <define id="20002">
      public string ID
      {
          get { return m_ID; }
          set { this.m_ID = value; }
      }
// </define>

    }
}
