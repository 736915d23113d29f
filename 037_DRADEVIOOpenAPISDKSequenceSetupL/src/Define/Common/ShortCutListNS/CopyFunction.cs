/*
 * Holds two DefineItem values, the item for the element itself and one named Type, behind plain
 * get and set properties. The empty constructor assigns nothing, so both read null until a caller
 * sets them.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckVal;
using DRADEVIO.OpenAPISDK.SDKMessageSetupCheckLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionInformationsNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.SetList221NS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ShortCutListNS
{
    /// <summary>
    /// CopyFunction
    /// </summary>
    public class CopyFunction
    {
        /// <summary>
        /// CopyFunction
        /// </summary>
        private DefineItem m_ThisItem;
        /// <summary>
        /// Type
        /// </summary>
        private DefineItem m_Type;

        /// <summary>
        /// constructor
        /// </summary>
        public CopyFunction()
        {
        }
        /// <summary>
        /// CopyFunction
        /// </summary>
        public DefineItem ThisItem
        {
            get { return m_ThisItem; }
            set { m_ThisItem = value; }
        }
        /// <summary>
        /// Type
        /// </summary>
        public DefineItem Type
        {
            // Unlike ScanFaxFunction, no default item is built here, so when CopyValue.AToB meets
            // a null source member this property stays null.
            get { return m_Type; }
            set { m_Type = value; }
        }

    }
}
