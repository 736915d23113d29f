/*
 * Two holder classes for print function information. PrintFunctionInformation groups its own
 * ThisItem with an InterpreterInfoList and a PrintProtocol object, while RawPortInfo keeps four
 * DefineItem members describing one raw port entry. Neither class has logic: properties pass
 * values straight to fields, and unassigned members keep their defaults. DeviceInfo in this
 * document reaches PrintFunctionInformation through its fully qualified property.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// Index, Enable and PortNo are each stored as a DefineItem rather than as an int or bool, so
    /// their typed values must be read through DefineItem. Nothing here enforces a port range or a
    /// unique Index, and PrintFunctionInformation below does not reference this class.
    /// </summary>
    public class RawPortInfo
    {
        private DefineItem m_ThisItem; //string 任意属性ナシ
        private DefineItem m_Index; //int 必須属性無し
        private DefineItem m_Enable; //bool 必須属性無し
        private DefineItem m_PortNo; //int 必須属性無し

        public RawPortInfo()
        {
        }
        #region プロパティ
        /// <summary>
        /// このオブジェクトの任意属性 
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }
        public DefineItem Index
        {
            get
            {
                return m_Index;
            }
            set
            {
                m_Index = value;
            }
        }
        public DefineItem Enable
        {
            get
            {
                return m_Enable;
            }
            set
            {
                m_Enable = value;
            }
        }
        public DefineItem PortNo
        {
            get
            {
                return m_PortNo;
            }
            set
            {
                m_PortNo = value;
            }
        }
        #endregion
    }
    /// <summary>
    /// InterpreterInfoList and PrintProtocol are not qualified, so both resolve through
    /// PrintFunctionInformationNS and the using directives above, and both stay at their defaults
    /// until set.
    /// </summary>
    public class PrintFunctionInformation
    {
        private DefineItem m_ThisItem; //string 任意属性ナシ
        private InterpreterInfoList m_InterpreterInfoList;
        private PrintProtocol m_PrintProtocol;

        public PrintFunctionInformation()
        {
        }
        #region プロパティ
        /// <summary>
        /// このオブジェクトの任意属性 
        /// </summary>
        public DefineItem ThisItem
        {
            get
            {
                return m_ThisItem;
            }
            set
            {
                m_ThisItem = value;
            }
        }
        public InterpreterInfoList InterpreterInfoList
        {
            get
            {
                return m_InterpreterInfoList;
            }
            set
            {
                m_InterpreterInfoList = value;
            }
        }
        public PrintProtocol PrintProtocol
        {
            get
            {
                return m_PrintProtocol;
            }
            set
            {
                m_PrintProtocol = value;
            }
        }
        #endregion
    }
}
