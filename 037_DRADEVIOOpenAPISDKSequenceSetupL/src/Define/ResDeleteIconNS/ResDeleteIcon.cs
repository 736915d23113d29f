/*
 * Holds the response to an icon deletion: a DefineItem for the response, a FunctionVersion and a
 * Result, the last two taken from the imported common namespaces. The properties only store and
 * return their fields, so the object is filled member by member, and any member not set reads back
 * as null.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.CheckData;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Define.ResDeleteIconNS
{
    public class ResDeleteIcon
    {
        private DefineItem m_ThisItem;
        private FunctionVersion m_FunctionVersion;
        /// <summary>
        /// The outcome is carried entirely by the Result object; this class derives and caches no
        /// status of its own.
        /// </summary>
        private Result m_Result;

        /// <summary>
        /// ThisItem プロパティ
        /// </summary>
        public DefineItem ThisItem
        {
            set
            {
                this.m_ThisItem = value;
            }
            get
            {
                return this.m_ThisItem;
            }
        }

        /// <summary>
        /// FunctionVersion プロパティ
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            set
            {
                this.m_FunctionVersion = value;
            }
            get
            {
                return this.m_FunctionVersion;
            }
        }

        /// <summary>
        /// Result プロパティ
        /// </summary>
        public Result Result
        {
            set
            {
                this.m_Result = value;
            }
            get
            {
                return this.m_Result;
            }
        }

        
    }
}
