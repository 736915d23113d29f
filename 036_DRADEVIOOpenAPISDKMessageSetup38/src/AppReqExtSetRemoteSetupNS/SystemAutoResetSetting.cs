/*
 * Groups a priority function, its value and a nested AutoReset object for a remote-setup request.
 * Clone copies the two strings and clones AutoReset only when it is set. Equals checks the same
 * three members in the same order, returns false at the first mismatch, and leaves the AutoReset
 * comparison to that type's Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup3_8Library.IF.AppReqExtSetRemoteSetupNS
{
    /// <summary>
    /// SystemAutoResetSettingを定義したクラスです。
    /// </summary> 
    public class SystemAutoResetSetting
    {
//<title id="20001/SystemAutoResetSetting/m_PriorityFunction">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
//      PriorityFunctionを定義したタグです。
//</title>
      private string m_PriorityFunction;
//<title id="20001/SystemAutoResetSetting/m_PriorityFunctionValue">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
//      PriorityFunctionValueを定義したタグです。
//</title>
      private string m_PriorityFunctionValue;
//<title id="20001/SystemAutoResetSetting/m_AutoReset">
// CATEGORY:TYPEDECL
// TYPE:CLASS
      
//● 概要
//      AutoResetを定義したタグです。
//</title>
      private AutoReset m_AutoReset;

        /// <summary>
        /// コンストラクター。
        /// </summary>
        public SystemAutoResetSetting()
        {
            // A new instance has no AutoReset. Clone depends on this, so a missing AutoReset stays
            // null in the copy.
            m_AutoReset = null;
        }
      /// <summary>
      /// クラスの内容をコピーしたものを返します。
      /// </summary> 
      public SystemAutoResetSetting Clone()
      {
          SystemAutoResetSetting obj = new SystemAutoResetSetting();
          obj.PriorityFunction = m_PriorityFunction;
          obj.PriorityFunctionValue = m_PriorityFunctionValue;
          // Guarding the Clone call avoids a NullReferenceException when no AutoReset was set.
          if (this.m_AutoReset != null)
          {
              obj.AutoReset = m_AutoReset.Clone();
          }
          return obj;
		  }

      /// <summary>
      /// クラスの内容が同じかどうかを返します。
      /// </summary> 
      public bool Equals(SystemAutoResetSetting obj)
      {
          // A null argument gives false. For each member, exactly one null side means unequal,
          // both null means equal, and two set strings are compared ordinally and
          // case-sensitively.
          if (obj != null)
          {
              if ((this.m_PriorityFunction == null && obj.PriorityFunction != null)
                 || (this.m_PriorityFunction != null && obj.PriorityFunction == null))
              {
                   return false;
              }
              if (this.m_PriorityFunction != null && obj.PriorityFunction != null && !obj.PriorityFunction.Equals(m_PriorityFunction))
              {
                   return false;
              }
              if ((this.m_PriorityFunctionValue == null && obj.PriorityFunctionValue != null)
                 || (this.m_PriorityFunctionValue != null && obj.PriorityFunctionValue == null))
              {
                  return false;
              }
              // PriorityFunctionValue is compared as text, so "1" and "01" count as different
              // values.
              if (this.m_PriorityFunctionValue != null && obj.PriorityFunctionValue != null && !obj.PriorityFunctionValue.Equals(m_PriorityFunctionValue))
              {
                  return false;
              }
              if ((this.m_AutoReset == null && obj.AutoReset != null)
                 || (this.m_AutoReset != null && obj.AutoReset == null))
              {
                   return false;
              }
              // This is reached only when both AutoReset objects are set, and the result depends
              // on AutoReset.Equals, called on the argument's member.
              if (this.m_AutoReset != null && obj.AutoReset != null && !obj.AutoReset.Equals(m_AutoReset))
              {
                   return false;
              }
              // This is reached only when all three members matched, including the case where all
              // are null on both sides.
              return true;
          }
          return false;
      }

// <define id="20001">
      public string PriorityFunction
      {
          get { return m_PriorityFunction; }
          set { this.m_PriorityFunction = value; }
      }
// </define>
// <define id="20001">
      public string PriorityFunctionValue
      {
          get { return m_PriorityFunctionValue; }
          set { this.m_PriorityFunctionValue = value; }
      }
// </define>
// <define id="20001">
      public AutoReset AutoReset
      {
          get { return m_AutoReset; }
          set { this.m_AutoReset = value; }
      }
// </define>

    }
}
